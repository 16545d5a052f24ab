using System.Windows.Forms;

namespace SOLROTIA
{
}
