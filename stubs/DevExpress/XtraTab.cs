// Stand-in for the DevExpress tab control: a WinForms TabControl whose pages are XtraTabPages.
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

        public XtraTabPage Page { get; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private XtraTabPage pendingPage;

        public event TabPageChangedEventHandler SelectedPageChanged;

        /// <summary>
        /// A page set before it is added is selected once the control's initialisation ends.
        /// </summary>
        public XtraTabPage SelectedTabPage
        {
            get => (XtraTabPage)SelectedTab;
            set
            {
                if (TabPages.Contains(value))
                    SelectedTab = value;
                else
                    pendingPage = value;
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(SelectedTabPage));
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            if (pendingPage != null && TabPages.Contains(pendingPage))
                SelectedTab = pendingPage;
            pendingPage = null;
        }
    }
}
