// Stand-in for DevExpress.XtraBars.Ribbon: the ribbon is a panel with two ToolStrips, a row of
// page tabs and the selected page's groups of item links (a caption label, the items, a
// separator per group). Pages, groups and categories can be hidden; the selected page follows
// the visible ones; an MDI child's ribbon is merged into its parent's (MergedPages, Merge/UnMerge).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonQuickAccessToolbarLocation { Default, Hidden }
    public enum RibbonMdiMergeStyle { Default, Never }

    public class RibbonMergeEventArgs : EventArgs
    {
        public RibbonMergeEventArgs(RibbonControl mergedChild, RibbonControl mergeOwner) { MergedChild = mergedChild; MergeOwner = mergeOwner; }
        public RibbonControl MergedChild { get; }
        public RibbonControl MergeOwner { get; }
    }
    public delegate void RibbonMergeEventHandler(object sender, RibbonMergeEventArgs e);

    public class RibbonCustomizationMenuEventArgs : EventArgs
    {
        public bool ShowCustomizationMenu { get; set; } = true;
    }
    public delegate void RibbonCustomizationMenuEventHandler(object sender, RibbonCustomizationMenuEventArgs e);

    public class RibbonPageChangingEventArgs : CancelEventArgs
    {
        public RibbonPageChangingEventArgs(RibbonPage page) { Page = page; }
        public RibbonPage Page { get; }
    }
    public delegate void RibbonPageChangingEventHandler(object sender, RibbonPageChangingEventArgs e);

    public class RibbonQuickAccessToolbar : IBarLinksOwner
    {
        /// <summary>
        /// Links added to this toolbar are kept but never drawn, because Rebuild only shows page
        /// tabs and group items, while DevExpress shows them in the quick access toolbar.
        /// </summary>
        internal RibbonQuickAccessToolbar(RibbonControl ribbon) { ItemLinks = new BarItemLinkCollection(this, false); }
        public bool ShowCustomizeItem { get; set; } = true;
        public BarItemLinkCollection ItemLinks { get; }
        RibbonPageGroup IBarLinksOwner.PageGroup => null;
    }

    /// <summary>The items a ribbon owns.</summary>
    public class RibbonBarItems : List<BarItem>
    {
        public new void AddRange(IEnumerable<BarItem> items) { foreach (var i in items) Add(i); }
    }

    public class RibbonPageCollection : IEnumerable<RibbonPage>
    {
        readonly List<RibbonPage> pages = new List<RibbonPage>();
        readonly Action<RibbonPage> onAdd; readonly Action changed;
        internal RibbonPageCollection(Action<RibbonPage> onAdd, Action changed) { this.onAdd = onAdd; this.changed = changed; }
        public RibbonPage this[int index] => pages[index];
        public void AddRange(RibbonPage[] items) { foreach (var p in items) { pages.Add(p); onAdd?.Invoke(p); } changed?.Invoke(); }
        public bool Contains(RibbonPage page) => page != null && pages.Contains(page);
        internal void SetAll(IEnumerable<RibbonPage> items) { pages.Clear(); pages.AddRange(items); }
        public IEnumerator<RibbonPage> GetEnumerator() => pages.ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class RibbonPageCategoryCollection : List<RibbonPageCategory>
    {
        readonly RibbonControl ribbon;
        internal RibbonPageCategoryCollection(RibbonControl ribbon) { this.ribbon = ribbon; }
        public new void Add(RibbonPageCategory c) { base.Add(c); c.Ribbon = ribbon; ribbon.RequestRebuild(); }
        public new void AddRange(IEnumerable<RibbonPageCategory> items) { foreach (var c in items) Add(c); }
    }

    public class RibbonPageGroupCollection : IEnumerable<RibbonPageGroup>
    {
        readonly List<RibbonPageGroup> groups = new List<RibbonPageGroup>();
        readonly RibbonPage page;
        internal RibbonPageGroupCollection(RibbonPage page) { this.page = page; }
        public void AddRange(RibbonPageGroup[] items) { foreach (var g in items) { groups.Add(g); g.Page = page; } page.Changed(); }
        public IEnumerator<RibbonPageGroup> GetEnumerator() => groups.ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>The item links of a ribbon group (each link's LinkedObject is this collection).</summary>
    public class RibbonPageGroupItemLinkCollection : BarItemLinkCollection, IBarLinksOwner
    {
        internal RibbonPageGroupItemLinkCollection(RibbonPageGroup group) : base(null, false) { PageGroup = group; }
        public RibbonPageGroup PageGroup { get; }
        public new BarItemLink Add(BarItem item) => Add(item, false);
        public new BarItemLink Add(BarItem item, bool beginGroup)
        {
            var link = base.Add(item, beginGroup);
            link.LinkedObject = this;
            PageGroup.Page?.Changed();
            return link;
        }
    }

    public class RibbonPageGroup : Component
    {
        bool visible = true; string text = "";
        public RibbonPageGroup() { ItemLinks = new RibbonPageGroupItemLinkCollection(this); }
        public string Name { get; set; }
        public string Text { get => text; set { text = value ?? ""; Page?.Changed(); } }
        public bool Visible { get => visible; set { visible = value; Page?.Changed(); } }
        public RibbonPage Page { get; internal set; }
        public RibbonPageGroupItemLinkCollection ItemLinks { get; }
    }

    public class RibbonPage : Component
    {
        bool visible = true; string text = "";
        public RibbonPage() { Groups = new RibbonPageGroupCollection(this); }
        public string Name { get; set; }
        public string Text { get => text; set { text = value ?? ""; Changed(); } }
        public bool Visible { get => visible; set { visible = value; Changed(); } }
        public object Tag { get; set; }
        public RibbonPageGroupCollection Groups { get; }
        public RibbonPageCategory Category { get; internal set; }
        public RibbonControl Ribbon { get; internal set; }
        internal RibbonControl Owner => Ribbon ?? Category?.Ribbon;
        internal void Changed() => Owner?.RequestRebuild();
        public override string ToString() => text;
    }

    /// <summary>A named set of pages shown after the ordinary ones (colored tabs).</summary>
    public class RibbonPageCategory : Component
    {
        bool visible = true;
        public RibbonPageCategory() { Pages = new RibbonPageCollection(p => p.Category = this, () => Ribbon?.RequestRebuild()); }
        public string Name { get; set; }
        public string Text { get; set; }
        public Color Color { get; set; }
        public bool Visible { get => visible; set { visible = value; Ribbon?.RequestRebuild(); } }
        public RibbonPageCollection Pages { get; }
        public RibbonControl Ribbon { get; internal set; }
    }

    /// <summary>A ribbon: a row of page tabs over a ToolStrip with the selected page's groups.</summary>
    public class RibbonControl : Panel, ISupportInitialize
    {
        readonly ToolStrip pageStrip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top, RenderMode = ToolStripRenderMode.System };
        readonly ToolStrip itemStrip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top, AutoSize = true };
        RibbonPage selected;
        int initCount;
        bool rebuildPosted;
        Form mdiForm;
        RibbonControl mergedChild;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Pages = new RibbonPageCollection(p => p.Ribbon = this, RequestRebuild);
            MergedPages = new RibbonPageCollection(null, RequestRebuild);
            PageCategories = new RibbonPageCategoryCollection(this);
            Toolbar = new RibbonQuickAccessToolbar(this);
            ExpandCollapseItem = new BarButtonItem { Name = "ExpandCollapseItem" };
            Controls.Add(itemStrip);
            Controls.Add(pageStrip);
            Height = 56;
            // The groups wrap onto more rows when they don't fit, and the ribbon grows to show them.
            itemStrip.LayoutStyle = ToolStripLayoutStyle.Flow;
            itemStrip.AutoSize = false;
        }

        public RibbonPageCollection Pages { get; }
        public RibbonPageCollection MergedPages { get; }
        public RibbonPageCategoryCollection PageCategories { get; }
        public RibbonBarItems Items { get; } = new RibbonBarItems();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public RibbonQuickAccessToolbar Toolbar { get; }
        public BarButtonItem ExpandCollapseItem { get; }
        /// <summary>
        /// These settings are only stored, and nothing in this stub reads them, whereas DevExpress
        /// uses them for the application button, for page text trimming, for minimizing and for
        /// where the quick access toolbar goes.
        /// </summary>
        public string ApplicationButtonText { get; set; }
        public bool AllowMinimizeRibbon { get; set; } = true;
        public bool AllowTrimPageText { get; set; } = true;
        public object LargeImages { get; set; }
        public int MaxItemId { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; } = true;
        public DefaultBoolean ShowExpandCollapseButton { get; set; }
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }
        public bool TransparentEditors { get; set; }
        public RibbonMdiMergeStyle MdiMergeStyle { get; set; }
        public RibbonControl MergeOwner { get; private set; }

        public event EventHandler SelectedPageChanged;
        public event RibbonPageChangingEventHandler SelectedPageChanging;
        public event RibbonMergeEventHandler Merge;
        public event RibbonMergeEventHandler UnMerge;
        public event RibbonCustomizationMenuEventHandler ShowCustomizationMenu;

        /// <summary>The page whose groups are shown; setting it raises SelectedPageChanging and SelectedPageChanged.</summary>
        public RibbonPage SelectedPage
        {
            get => selected;
            set
            {
                if (value == selected) return;
                var e = new RibbonPageChangingEventArgs(value);
                SelectedPageChanging?.Invoke(this, e);
                if (e.Cancel) return;
                selected = value;
                SelectedPageChanged?.Invoke(this, EventArgs.Empty);
                RequestRebuild();
            }
        }

        /// <summary>Pages the tabs show: visible ordinary pages, visible pages of visible categories, then merged pages.</summary>
        internal List<RibbonPage> DisplayedPages()
        {
            var list = Pages.Where(p => p.Visible).ToList();
            foreach (var c in PageCategories.Where(c => c.Visible)) list.AddRange(c.Pages.Where(p => p.Visible));
            list.AddRange(MergedPages.Where(p => p.Visible));
            return list;
        }

        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0) initCount--; if (initCount == 0) Rebuild(); }

        internal void RequestRebuild()
        {
            MergeOwner?.RequestRebuild();
            if (initCount > 0) return;
            if (!IsHandleCreated) { Rebuild(); return; }
            if (rebuildPosted) return;
            rebuildPosted = true;
            BeginInvoke((MethodInvoker)(() => { rebuildPosted = false; Rebuild(); }));
        }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Rebuild(); }

        /// <summary>Shows the tabs and the selected page's groups again.</summary>
        /// <summary>Sizes the items row for the rows its items take at the ribbon's width.</summary>
        void AjustarAlto()
        {
            int ancho = Math.Max(Width, 200), x = 0, filas = 1, alto = 25;
            foreach (ToolStripItem t in itemStrip.Items)
            {
                Size tam = t.GetPreferredSize(Size.Empty);
                alto = Math.Max(alto, tam.Height + t.Margin.Vertical + 2);
                if (x > 0 && x + tam.Width + t.Margin.Horizontal > ancho - 8) { filas++; x = 0; }
                x += tam.Width + t.Margin.Horizontal;
            }
            itemStrip.Height = filas * alto + 2;
            Height = pageStrip.PreferredSize.Height + itemStrip.Height + 2;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (itemStrip != null) AjustarAlto();
        }

        internal void Rebuild()
        {
            if (MergeOwner != null)
            {
                // merged into a parent ribbon: the parent shows this ribbon's pages and items
                pageStrip.Items.Clear();
                itemStrip.Items.Clear();
                return;
            }
            var pages = DisplayedPages();
            if (selected == null || !pages.Contains(selected))
            {
                var first = pages.FirstOrDefault();
                if (first != null && first != selected) { selected = first; SelectedPageChanged?.Invoke(this, EventArgs.Empty); pages = DisplayedPages(); }
            }
            pageStrip.SuspendLayout();
            pageStrip.Items.Clear();
            foreach (var p in pages)
            {
                var page = p;
                var b = new ToolStripButton(p.Text) { Checked = p == selected, Tag = p, Font = p == selected ? new Font(pageStrip.Font, FontStyle.Bold) : pageStrip.Font };
                if (p.Category != null && !p.Category.Color.IsEmpty) b.BackColor = p.Category.Color;
                b.Click += (s, e) => SelectedPage = page;
                pageStrip.Items.Add(b);
            }
            pageStrip.ResumeLayout();
            itemStrip.SuspendLayout();
            itemStrip.Items.Clear();
            if (selected != null)
            {
                foreach (var g in selected.Groups.Where(g => g.Visible))
                {
                    if (g.ItemLinks.Count == 0) continue;
                    if (itemStrip.Items.Count > 0) itemStrip.Items.Add(new ToolStripSeparator());
                    if (!string.IsNullOrEmpty(g.Text)) itemStrip.Items.Add(new ToolStripLabel(g.Text + ":") { ForeColor = SystemColors.GrayText });
                    foreach (var t in g.ItemLinks.ToolStripItems().ToList()) itemStrip.Items.Add(t);
                }
            }
            itemStrip.ResumeLayout();
            AjustarAlto();
            pageStrip.PerformLayout();
            itemStrip.PerformLayout();
            pageStrip.Invalidate();
            itemStrip.Invalidate();
            HookMdi();
        }

        /// <summary>
        /// The items of the pages not shown are off the strip, so the ribbon disposes them itself:
        /// a control left to the finalizer stops mono.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                var paginas = Pages.Concat(PageCategories.SelectMany(c => c.Pages));
                foreach (var link in paginas.SelectMany(p => p.Groups).SelectMany(g => g.ItemLinks).Where(l => l.HasToolStripItem).ToList())
                    if (!itemStrip.Items.Contains(link.ToolStripItem)) link.ToolStripItem.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>Raises ShowCustomizationMenu as a right click on the ribbon does.</summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // Only the event is raised, and no menu ever appears whatever the handler leaves in
            // ShowCustomizationMenu, whereas DevExpress shows its customization menu when that
            // flag stays true.
            if (e.Button == MouseButtons.Right) ShowCustomizationMenu?.Invoke(this, new RibbonCustomizationMenuEventArgs());
        }

        // ------------------------------------------------------------ MDI merging

        void HookMdi()
        {
            var f = FindForm();
            if (f == mdiForm || f == null || !f.IsMdiContainer) return;
            if (mdiForm != null) mdiForm.MdiChildActivate -= OnMdiChildActivate;
            mdiForm = f;
            mdiForm.MdiChildActivate += OnMdiChildActivate;
        }

        protected override void OnParentChanged(EventArgs e) { base.OnParentChanged(e); HookMdi(); }

        void OnMdiChildActivate(object sender, EventArgs e)
        {
            var child = mdiForm?.ActiveMdiChild;
            var childRibbon = child == null || child.IsDisposed || child.Disposing ? null : FindRibbon(child);
            if (childRibbon == mergedChild) return;
            if (mergedChild != null) UnMergeRibbon();
            if (childRibbon != null && MdiMergeStyle != RibbonMdiMergeStyle.Never && childRibbon.MdiMergeStyle != RibbonMdiMergeStyle.Never) MergeRibbon(childRibbon);
        }

        static RibbonControl FindRibbon(Control c)
        {
            foreach (Control x in c.Controls)
            {
                if (x is RibbonControl r) return r;
                var found = FindRibbon(x);
                if (found != null) return found;
            }
            return null;
        }

        /// <summary>Shows another ribbon's pages on this one (MergedPages) and hides that ribbon.</summary>
        public void MergeRibbon(RibbonControl child)
        {
            if (child == null || child == this) return;
            if (mergedChild != null) UnMergeRibbon();
            mergedChild = child;
            child.MergeOwner = this;
            child.Rebuild();
            MergedPages.SetAll(child.Pages.Concat(child.PageCategories.SelectMany(c => c.Pages)));
            child.Visible = false;
            child.Disposed += Child_Disposed;
            Merge?.Invoke(this, new RibbonMergeEventArgs(child, this));
            RequestRebuild();
        }

        void Child_Disposed(object sender, EventArgs e) { if (sender == mergedChild) UnMergeRibbon(); }

        public void UnMergeRibbon()
        {
            var child = mergedChild;
            if (child == null) return;
            UnMerge?.Invoke(this, new RibbonMergeEventArgs(child, this));
            child.Disposed -= Child_Disposed;
            child.MergeOwner = null;
            mergedChild = null;
            if (!child.IsDisposed) child.RequestRebuild();
            bool wasMerged = MergedPages.Contains(selected);
            MergedPages.SetAll(new RibbonPage[0]);
            if (!child.IsDisposed) child.Visible = true;
            if (wasMerged) selected = null;
            RequestRebuild();
        }
    }
}
