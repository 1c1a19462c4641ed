// Stand-in for DevExpress.XtraLayout and DevExpress.XtraLayout.Utils: the layout control is a
// panel; each layout item only places its control at the item's Location/Size (relative to its
// group) with a caption label beside or above it; a tabbed group becomes a TabControl whose pages
// hold their group's items. No layout engine: positions come from the designer code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    /// <summary>
    /// There is no Top value here, so an item cannot be moved above a target by this insert type;
    /// DevExpress's InsertType also has Top.
    /// </summary>
    public enum InsertType { Left, Right, Bottom }

    public struct Padding
    {
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }

    /// <summary>
    /// Only Always and Never exist here; DevExpress's LayoutVisibility also has OnlyInCustomization
    /// and OnlyInRuntime.
    /// </summary>
    public enum LayoutVisibility { Always, Never }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, Custom }

    public class TabPageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
    }

    /// <summary>An item of a layout: a rectangle (Location, Size) inside its parent group.</summary>
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        Point location; Size size; string text = "";
        bool textVisible = true;
        LayoutVisibility visibility;

        public string Name { get; set; }
        public string Text { get => text; set { text = value ?? ""; Changed(); } }
        public string CustomizationFormText { get; set; }
        public Point Location { get => location; set { location = value; Changed(); } }
        internal void SetLocation(Point p) => location = p;
        public Size Size { get => size; set { size = value; Changed(); } }
        public int X => location.X;
        public int Y => location.Y;
        public int Width { get => size.Width; set => Size = new Size(value, size.Height); }
        public int Height { get => size.Height; set => Size = new Size(size.Width, value); }
        public Size TextSize { get; set; }
        public bool TextVisible { get => textVisible; set { textVisible = value; Changed(); } }
        public Locations TextLocation { get; set; }
        public int TextToControlDistance { get; set; } = 5;
        /// <summary>
        /// MinSize, MaxSize and SizeConstraintsType are stored but never read by this stub, so they
        /// never limit an item's size; DevExpress applies these constraints when
        /// SizeConstraintsType is Custom.
        /// </summary>
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public LayoutVisibility Visibility { get => visibility; set { visibility = value; Changed(); } }
        public LayoutControlGroup Parent { get; internal set; }
        public LayoutControl Owner => GetOwner();
        internal virtual LayoutControl GetOwner() => Parent?.GetOwner();

        internal void Changed() => Owner?.RequestArrange();

        /// <summary>Moves this item next to another one (just after it for Bottom/Right, before it for Left); the group then stacks its items in that order.</summary>
        public void Move(BaseLayoutItem target, InsertType insertType)
        {
            var group = target?.Parent;
            if (group == null || target == this) return;
            if (Parent != group) { Parent?.Items.Remove(this); group.Items.Add(this); }
            group.EnsureFlow();
            group.Order.Remove(this);
            int i = group.Order.IndexOf(target);
            // Left and Right only put this item before or after the target in the group's single
            // top-down stack, never beside it, unlike DevExpress, which places the item to the
            // target's left or right.
            group.Order.Insert(insertType == InsertType.Bottom || insertType == InsertType.Right ? i + 1 : i, this);
            Changed();
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Places one control (Control) with its caption (Text).</summary>
    public class LayoutControlItem : BaseLayoutItem
    {
        Control control;
        public LayoutControlItem() { }
        public Control Control { get => control; set { control = value; Changed(); } }
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
        public EmptySpaceItem() { TextVisible = false; }
    }

    public class SimpleLabelItem : BaseLayoutItem { }

    public class SimpleSeparator : BaseLayoutItem
    {
        public SimpleSeparator() { TextVisible = false; }
    }

    public class LayoutGroupItemCollection : IEnumerable<BaseLayoutItem>
    {
        readonly List<BaseLayoutItem> items = new List<BaseLayoutItem>();
        readonly LayoutControlGroup group;
        internal LayoutGroupItemCollection(LayoutControlGroup group) { this.group = group; }
        public void Add(BaseLayoutItem item) { if (items.Contains(item)) return; item.Parent?.Items.Remove(item); items.Add(item); item.Parent = group; if (group.Flow) group.Order.Add(item); group.Changed(); }
        public void AddRange(BaseLayoutItem[] list) { foreach (var i in list) Add(i); }
        public void Remove(BaseLayoutItem item) { if (items.Remove(item)) { item.Parent = null; group.Order?.Remove(item); group.Changed(); } }
        public IEnumerator<BaseLayoutItem> GetEnumerator() => items.ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A group of items (with a caption when GroupBordersVisible and TextVisible).</summary>
    public class LayoutControlGroup : BaseLayoutItem
    {
        public LayoutControlGroup() { Items = new LayoutGroupItemCollection(this); }
        public LayoutGroupItemCollection Items { get; }
        public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();
        public TabPageAppearance AppearanceTabPage { get; } = new TabPageAppearance();
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; } = true;
        /// <summary>
        /// Spacing and EnableIndentsWithoutBorders are stored but ignored when items are placed
        /// here, while DevExpress uses them to add space and indents around a group's items.
        /// </summary>
        public Utils.Padding Spacing { get; set; }
        internal LayoutControl RootOf;
        internal override LayoutControl GetOwner() => RootOf ?? Parent?.GetOwner() ?? TabOwner?.GetOwner();
        internal TabbedControlGroup TabOwner;

        // Once items are added or moved by code, the group stacks them top-down in this order.
        internal bool Flow;
        internal List<BaseLayoutItem> Order;
        internal void EnsureFlow()
        {
            if (Flow) return;
            Order = Items.OrderBy(i => i.Y).ThenBy(i => i.X).ToList();
            Flow = true;
        }

        /// <summary>Adds an item for a control below the group's other items.</summary>
        public LayoutControlItem AddItem(string text, Control control)
        {
            EnsureFlow();
            var item = new LayoutControlItem { Text = text ?? "", Name = "item" + (control?.Name ?? ""), Size = new Size(Math.Max(100, Width), 24) };
            item.Control = control;
            Items.Add(item);
            if (control != null && Owner != null && control.Parent == null) Owner.Controls.Add(control);
            return item;
        }
        public LayoutControlItem AddItem(string text, XtraEditors.BaseEdit control) => AddItem(text, control as Control);
        public void Remove(BaseLayoutItem item)
        {
            Items.Remove(item);
            if (item is LayoutControlItem li && li.Control != null) li.Control.Visible = false;
        }
    }

    public class TabbedGroupsCollection : IEnumerable<LayoutControlGroup>
    {
        readonly List<LayoutControlGroup> pages = new List<LayoutControlGroup>();
        readonly TabbedControlGroup owner;
        internal TabbedGroupsCollection(TabbedControlGroup owner) { this.owner = owner; }
        public int Count => pages.Count;
        public LayoutControlGroup this[int index] => pages[index];
        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items.OfType<LayoutControlGroup>()) { pages.Add(i); i.TabOwner = owner; } owner.Changed(); }
        public int IndexOf(LayoutControlGroup g) => pages.IndexOf(g);
        public IEnumerator<LayoutControlGroup> GetEnumerator() => pages.ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>Groups shown as tab pages (a TabControl).</summary>
    public class TabbedControlGroup : BaseLayoutItem
    {
        int selectedIndex;
        internal TabControl Tabs;
        public TabbedControlGroup() { TabPages = new TabbedGroupsCollection(this); }
        public TabbedGroupsCollection TabPages { get; }
        public LayoutControlGroup SelectedTabPage
        {
            get => selectedIndex >= 0 && selectedIndex < TabPages.Count ? TabPages[selectedIndex] : null;
            set { SelectedTabPageIndex = TabPages.IndexOf(value); }
        }
        public int SelectedTabPageIndex
        {
            get => Tabs != null ? Tabs.SelectedIndex : selectedIndex;
            set { selectedIndex = value; if (Tabs != null && value >= 0 && value < Tabs.TabCount) Tabs.SelectedIndex = value; }
        }
    }

    /// <summary>A panel whose Root group places the controls it contains.</summary>
    public class LayoutControl : Panel, ISupportInitialize
    {
        LayoutControlGroup root;
        int initCount;
        bool arrangePosted;
        readonly List<Control> made = new List<Control>();

        public LayoutControl() { }

        public LayoutControlGroup Root
        {
            get => root;
            set { if (root != null) root.RootOf = null; root = value; if (value != null) value.RootOf = this; RequestArrange(); }
        }
        /// <summary>
        /// Only stored in this stub: no customization menu is ever shown, whatever the value,
        /// unlike DevExpress, where this setting turns the control's right-click customization menu
        /// on or off.
        /// </summary>
        public bool AllowCustomizationMenu { get; set; } = true;

        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0) initCount--; if (initCount == 0) Arrange(); }

        internal void RequestArrange()
        {
            if (initCount > 0) return;
            if (!IsHandleCreated) { Arrange(); return; }
            if (arrangePosted) return;
            arrangePosted = true;
            BeginInvoke((MethodInvoker)(() => { arrangePosted = false; Arrange(); }));
        }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Arrange(); }

        /// <summary>Puts every item's control in place (and the captions and tab pages).</summary>
        internal void Arrange()
        {
            if (root == null) return;
            SuspendLayout();
            // Every arrange moves the controls off the old tab pages, then disposes and rebuilds
            // every caption label and TabControl, so references to those generated controls are
            // lost after any change; DevExpress draws captions and tabs itself instead of creating
            // child controls for them.
            foreach (var c in made)
            {
                if (c is TabControl tc)
                    foreach (TabPage p in tc.TabPages) foreach (Control x in p.Controls.Cast<Control>().ToList()) { p.Controls.Remove(x); Controls.Add(x); }
                c.Parent?.Controls.Remove(c);
                c.Dispose();
            }
            made.Clear();
            Point origin = root.GroupBordersVisible ? Point.Empty : new Point(2, 2);
            ArrangeGroup(root, this, origin, true);
            ResumeLayout();
        }

        void ArrangeGroup(LayoutControlGroup g, Control host, Point origin, bool isRoot)
        {
            Point inner = origin;
            if (!isRoot && g.GroupBordersVisible && g.TextVisible && !string.IsNullOrEmpty(g.Text) && g.TabOwner == null)
            {
                var caption = new Label { Text = g.Text, AutoSize = false, Location = new Point(origin.X + 2, origin.Y + 2), Size = new Size(Math.Max(20, g.Width - 4), 18), Font = new Font(Font, FontStyle.Bold), BorderStyle = BorderStyle.None };
                if (g.AppearanceGroup.Font != null) caption.Font = g.AppearanceGroup.Font;
                host.Controls.Add(caption); made.Add(caption);
                inner = new Point(origin.X + 6, origin.Y + 22);
            }
            if (g.Flow)
            {
                int y = 0;
                foreach (var item in g.Order)
                {
                    item.SetLocation(new Point(item.X, y));
                    y += item is EmptySpaceItem ? 0 : FlowHeight(item);
                }
            }
            foreach (var item in g.Items)
            {
                if (item.Visibility == LayoutVisibility.Never) { if (item is LayoutControlItem h && h.Control != null) h.Control.Visible = false; continue; }
                var at = new Point(inner.X + item.X, inner.Y + item.Y);
                switch (item)
                {
                    case LayoutControlGroup sub: ArrangeGroup(sub, host, at, false); break;
                    case TabbedControlGroup tabs: ArrangeTabs(tabs, host, at); break;
                    case LayoutControlItem li: PlaceItem(li, host, at); break;
                    case SimpleLabelItem sl:
                        var l = new Label { Text = sl.Text, Location = at, Size = new Size(Math.Max(1, sl.Width), Math.Max(1, sl.Height)) };
                        host.Controls.Add(l); made.Add(l); break;
                    case SimpleSeparator sep:
                        var line = new Label { BorderStyle = BorderStyle.Fixed3D, Location = at, Size = sep.Width >= sep.Height ? new Size(Math.Max(1, sep.Width), 2) : new Size(2, Math.Max(1, sep.Height)) };
                        host.Controls.Add(line); made.Add(line); break;
                }
            }
        }

        /// <summary>Height of an item when a group stacks its items: single-line editors and buttons take their own height.</summary>
        static int FlowHeight(BaseLayoutItem item)
        {
            if (item is LayoutControlItem li && li.Control != null && SingleLine(li.Control))
                return Math.Min(item.Height, Math.Max(24, li.Control.PreferredSize.Height + 6) + (li.TextLocation == Locations.Top && li.TextVisible ? 18 : 0));
            return item.Height;
        }

        static bool SingleLine(Control c) => c is TextBoxBase tb && !tb.Multiline || c is ComboBox || c is DateTimePicker || c is CheckBox || c is ButtonBase;

        void ArrangeTabs(TabbedControlGroup tabs, Control host, Point at)
        {
            var tc = new TabControl { Location = at, Size = new Size(Math.Max(20, tabs.Width), Math.Max(20, tabs.Height)) };
            host.Controls.Add(tc); made.Add(tc);
            foreach (var page in tabs.TabPages)
            {
                var tp = new TabPage(page.Text) { AutoScroll = true };
                tc.TabPages.Add(tp);
                ArrangeGroup(page, tp, new Point(4, 4), false);
            }
            int sel = tabs.SelectedTabPageIndex;
            tabs.Tabs = tc;
            if (sel >= 0 && sel < tc.TabCount) tc.SelectedIndex = sel;
        }

        void PlaceItem(LayoutControlItem item, Control host, Point at)
        {
            var control = item.Control;
            bool caption = item.TextVisible && !string.IsNullOrEmpty(item.Text);
            Rectangle area = new Rectangle(at.X + 2, at.Y + 2, Math.Max(1, item.Width - 4), Math.Max(1, item.Height - 4));
            if (caption)
            {
                Size ts = item.TextSize.IsEmpty ? TextRenderer.MeasureText(item.Text, Font) : item.TextSize;
                var label = new Label { Text = item.Text, AutoSize = false, TextAlign = ContentAlignment.MiddleLeft };
                if (item.AppearanceItemCaption.Font != null) label.Font = item.AppearanceItemCaption.Font;
                if (item.TextLocation == Locations.Top)
                {
                    label.Bounds = new Rectangle(area.X, area.Y, area.Width, ts.Height + 2);
                    area = new Rectangle(area.X, area.Y + ts.Height + 4, area.Width, Math.Max(1, area.Height - ts.Height - 4));
                }
                else
                {
                    int w = ts.Width + 2;
                    label.Bounds = new Rectangle(area.X, area.Y, w, Math.Min(area.Height, 20));
                    int dx = w + item.TextToControlDistance;
                    area = new Rectangle(area.X + dx, area.Y, Math.Max(1, area.Width - dx), area.Height);
                }
                host.Controls.Add(label); made.Add(label);
            }
            if (control == null) return;
            if (control.Parent != host) { control.Parent?.Controls.Remove(control); host.Controls.Add(control); }
            int h = SingleLine(control) ? Math.Min(area.Height, Math.Max(control.PreferredSize.Height, control is ButtonBase ? 23 : 20)) : area.Height;
            control.Bounds = new Rectangle(area.X, area.Y, area.Width, h);
            control.Visible = true;
        }
    }
}
