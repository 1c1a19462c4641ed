// Stand-in for DevExpress.XtraTab: XtraTabControl is a TabControl and XtraTabPage a TabPage;
// SelectedTabPage / SelectedPageChanged switch pages, PageVisible hides a page's tab (the page is
// taken out of TabPages and put back in its place) and PageEnabled stops it being selected.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class TabPageChangingEventArgs : CancelEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }
    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    public class PageAppearance
    {
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        internal readonly List<XtraTabPage> AllPages = new List<XtraTabPage>();
        XtraTabPage previous;
        internal bool Hiding;

        public XtraTabControl() { }

        /// <summary>The page shown.</summary>
        public XtraTabPage SelectedTabPage
        {
            get => SelectedTab as XtraTabPage;
            set { if (value != null && TabPages.Contains(value)) SelectedTab = value; }
        }

        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is XtraTabPage p && !AllPages.Contains(p)) AllPages.Add(p);
            if (previous == null) previous = SelectedTabPage;
        }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
            if (!Hiding && e.Control is XtraTabPage p) AllPages.Remove(p);
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (e.TabPage is XtraTabPage p && !p.PageEnabled) { e.Cancel = true; return; }
            if (Hiding) return;
            var args = new TabPageChangingEventArgs(SelectedTabPage, e.TabPage as XtraTabPage);
            SelectedPageChanging?.Invoke(this, args);
            if (args.Cancel) e.Cancel = true;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            var page = SelectedTabPage;
            if (page == previous) return;
            var prev = previous;
            previous = page;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, page));
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XtraTabPage : TabPage
    {
        bool pageVisible = true, pageEnabled = true;
        public XtraTabPage() { }
        public PageAppearance Appearance { get; } = new PageAppearance();

        XtraTabControl owner;

        public bool PageEnabled
        {
            get => pageEnabled;
            set { pageEnabled = value; Enabled = value; }
        }

        /// <summary>False takes the tab away (the page stays known and returns to its place when true).</summary>
        public bool PageVisible
        {
            get => pageVisible;
            set
            {
                if (pageVisible == value) return;
                pageVisible = value;
                var tc = Parent as XtraTabControl ?? owner;
                if (tc == null) return;
                owner = tc;
                tc.Hiding = true;
                try
                {
                    // A hidden page is taken out of TabPages here, so it drops out of that
                    // collection's count, indices and enumeration. DevExpress keeps hidden pages
                    // in TabPages and only stops showing their tab headers.
                    if (!value) tc.TabPages.Remove(this);
                    else if (!tc.TabPages.Contains(this))
                    {
                        int index = tc.AllPages.Where(p => p.pageVisible && p != this).TakeWhile(p => tc.AllPages.IndexOf(p) < tc.AllPages.IndexOf(this)).Count();
                        tc.TabPages.Insert(Math.Min(index, tc.TabPages.Count), this);
                    }
                }
                finally { tc.Hiding = false; }
            }
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (Parent is XtraTabControl tc) owner = tc;
        }
    }
}
