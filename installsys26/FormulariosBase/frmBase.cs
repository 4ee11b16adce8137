/*
 * Base window for forms that derive from it: it builds a ribbon docked at the top with one
 * fill-docked panel, rpInicio, inside it, and exposes both so that a derived form's designer can
 * add its own panels.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace FormulariosBase
{
    public class frmBase : Office2007Form
    {
        protected internal RibbonControl ribbonControl1;
        protected internal RibbonPanel rpInicio;

        public frmBase()
        {
            this.ribbonControl1 = new RibbonControl();
            this.rpInicio = new RibbonPanel();
            this.rpInicio.Dock = DockStyle.Fill;
            this.ribbonControl1.Dock = DockStyle.Top;
            this.ribbonControl1.Controls.Add(this.rpInicio);
            this.Controls.Add(this.ribbonControl1);
        }
    }
}
