// Stand-in for the DevExpress WinForms tab control (XtraTab), written only from the calls the
// program makes: a Windows Forms TabControl whose page changes raise SelectedPageChanged.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
    }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage page)
        {
            Page = page;
        }

        public XtraTabPage Page { get; private set; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private XtraTabPage paginaPendiente;

        public event TabPageChangedEventHandler SelectedPageChanged;

        /// <summary>
        /// A page chosen before it is added (as the designer does) is selected at EndInit.
        /// </summary>
        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set
            {
                if (value != null && !TabPages.Contains(value))
                {
                    paginaPendiente = value;
                    return;
                }
                SelectedTab = value;
            }
        }

        public int SelectedTabPageIndex
        {
            get { return SelectedIndex; }
            set { SelectedIndex = value; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            if (paginaPendiente != null && TabPages.Contains(paginaPendiente))
            {
                SelectedTab = paginaPendiente;
            }
            paginaPendiente = null;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (SelectedPageChanged != null)
            {
                SelectedPageChanged(this, new TabPageChangedEventArgs(SelectedTabPage));
            }
        }
    }
}
