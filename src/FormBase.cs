/*
 * Base for dockable document windows: the constructor lays out the designer controls, and loading
 * adds no behavior.
 */
using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace SOLROTIA
{
    public partial class FormBase : DockContent
    {
        public FormBase()
        {
            InitializeComponent();
        }

        private void FormBase_Load(object sender, EventArgs e)
        {
            
        }
    }
}
