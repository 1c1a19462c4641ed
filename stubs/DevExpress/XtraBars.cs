// Stand-in for DevExpress.XtraBars and DevExpress.XtraBars.Helpers: bar items are components
// shown as ToolStrip items (a button, check button, label, drop-down, or an editor hosted in the
// strip) wherever they are linked (a bar, a ribbon group, a popup menu); clicking one raises
// ItemClick with the item and its link. Bars are ToolStrips placed in their dock control, a popup
// menu is a ContextMenuStrip, and a popup container is a panel shown over its form.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Each link of an item builds its ToolStrip item on first use and refreshes it whenever the
    /// item's caption, state or glyph changes, while bars, menus and drop-downs rebuild their
    /// strips from their links' items. A BarEditItem keeps one EditValue and copies it to the
    /// editor of every link.
    /// </summary>
    public enum BarItemVisibility { Always, Never }
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }
    public enum BarDockStyle { None, Top, Standalone }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ListItemClickEventArgs : EventArgs
    {
        public ListItemClickEventArgs(int index) { Index = index; }
        public int Index { get; }
    }
    public delegate void ListItemClickEventHandler(object sender, ListItemClickEventArgs e);

    /// <summary>What holds item links (a ribbon group's links, a popup menu, a bar, a sub-menu); PageGroup is set for a ribbon group.</summary>
    public interface IBarLinksOwner
    {
        Ribbon.RibbonPageGroup PageGroup { get; }
    }

    /// <summary>One place where an item appears; LinkedObject is the container (a ribbon group's links, a popup menu, a bar).</summary>
    public class BarItemLink
    {
        ToolStripItem toolStripItem;
        internal BarItemLink(BarItem item, IBarLinksOwner linkedObject, bool inMenu) { Item = item; LinkedObject = linkedObject; InMenu = inMenu; }
        public BarItem Item { get; }
        public IBarLinksOwner LinkedObject { get; internal set; }
        public bool BeginGroup { get; set; }
        internal bool InMenu { get; }

        /// <summary>The ToolStrip item that shows this link (made on first use).</summary>
        internal ToolStripItem ToolStripItem
        {
            get
            {
                if (toolStripItem == null) { toolStripItem = Item.CreateToolStripItem(this); Refresh(); }
                return toolStripItem;
            }
        }
        internal bool HasToolStripItem => toolStripItem != null;

        internal virtual void Refresh()
        {
            if (toolStripItem == null) return;
            if (!(toolStripItem is ToolStripControlHost)) toolStripItem.Text = Item.Caption;
            toolStripItem.Enabled = Item.Enabled;
            toolStripItem.Available = Item.Visibility != BarItemVisibility.Never;
            toolStripItem.ToolTipText = Item.Hint;
            if (Item.Glyph != null) toolStripItem.Image = Item.Glyph;
            Item.RefreshLink(this, toolStripItem);
        }
    }

    public class BarEditItemLink : BarItemLink
    {
        internal BarEditItemLink(BarEditItem item, IBarLinksOwner linkedObject, bool inMenu) : base(item, linkedObject, inMenu) { }
        internal Control Editor;
        /// <summary>The editor the link shows.</summary>
        public BaseEdit ActiveEditor { get { _ = ToolStripItem; return Editor as BaseEdit; } }
        public void ShowEditor() { _ = ToolStripItem; Editor?.Focus(); }
    }

    public class BarItemLinkCollection : IEnumerable<BarItemLink>
    {
        readonly List<BarItemLink> links = new List<BarItemLink>();
        readonly IBarLinksOwner owner; readonly bool inMenu;
        internal event EventHandler Changed;
        internal BarItemLinkCollection(IBarLinksOwner owner, bool inMenu) { this.owner = owner; this.inMenu = inMenu; }
        public int Count => links.Count;
        public BarItemLink this[int index] => links[index];
        public BarItemLink Add(BarItem item) => Add(item, false);
        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            var link = item.CreateLink(owner, inMenu);
            link.BeginGroup = beginGroup;
            links.Add(link);
            Changed?.Invoke(this, EventArgs.Empty);
            return link;
        }
        internal void AddLink(BarItemLink link) => links.Add(link);
        public IEnumerator<BarItemLink> GetEnumerator() => links.ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        /// <summary>ToolStrip items of the visible links, with separators where a group begins.</summary>
        internal IEnumerable<ToolStripItem> ToolStripItems()
        {
            bool first = true;
            foreach (var l in links)
            {
                if (l.BeginGroup && !first) yield return new ToolStripSeparator();
                first = false;
                yield return l.ToolStripItem;
            }
        }
    }

    /// <summary>A command of a bar, ribbon or menu; a click on any of its links raises ItemClick.</summary>
    public class BarItem : Component
    {
        string caption = "", hint;
        bool enabled = true;
        BarItemVisibility visibility;
        Image glyph;

        public BarItem() { Links = new BarItemLinkCollection(null, false); }

        public string Caption { get => caption; set { caption = value ?? ""; RefreshLinks(); } }
        public string Name { get; set; }
        public int Id { get; set; }
        public string Hint { get => hint; set { hint = value; RefreshLinks(); } }
        public bool Enabled { get => enabled; set { enabled = value; RefreshLinks(); } }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; RefreshLinks(); } }
        public Image Glyph { get => glyph; set { glyph = value; RefreshLinks(); } }
        /// <summary>
        /// LargeImageIndex and Border are only stored and no link reads them, so only Glyph gives a
        /// link an image. In DevExpress, LargeImageIndex picks an image from the large image list.
        /// </summary>
        public int LargeImageIndex { get; set; } = -1;
        public BorderStyles Border { get; set; }
        public BarManager Manager { get; set; }
        public BarItemLinkCollection Links { get; }

        public event ItemClickEventHandler ItemClick;
        public event ItemClickEventHandler ItemDoubleClick;

        /// <summary>Raises ItemClick as a click on the item's first link does.</summary>
        public void PerformClick() => OnClick(Links.Count > 0 ? Links[0] : null);

        internal virtual void OnClick(BarItemLink link) => ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));
        internal void OnDoubleClick(BarItemLink link) => ItemDoubleClick?.Invoke(this, new ItemClickEventArgs(this, link));

        internal virtual BarItemLink CreateLink(IBarLinksOwner linkedObject, bool inMenu)
        {
            var l = new BarItemLink(this, linkedObject, inMenu);
            Links.AddLink(l);
            return l;
        }

        internal virtual ToolStripItem CreateToolStripItem(BarItemLink link)
        {
            ToolStripItem t = link.InMenu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
            t.Click += (s, e) => OnClick(link);
            t.DoubleClickEnabled = true;
            t.DoubleClick += (s, e) => OnDoubleClick(link);
            return t;
        }

        internal virtual void RefreshLink(BarItemLink link, ToolStripItem t) { }
        protected void RefreshLinks() { foreach (var l in Links) l.Refresh(); }
    }

    public class BarButtonItem : BarItem
    {
        bool down;
        BarButtonStyle buttonStyle;
        public BarButtonItem() { }
        public BarButtonStyle ButtonStyle { get => buttonStyle; set { buttonStyle = value; RefreshLinks(); } }
        public bool Down { get => down; set { down = value; RefreshLinks(); } }
        public bool ActAsDropDown { get; set; }
        /// <summary>A PopupControlContainer (or PopupMenu) shown under the button when it is clicked.</summary>
        public object DropDownControl { get; set; }

        internal override void OnClick(BarItemLink link)
        {
            if (buttonStyle == BarButtonStyle.Check || buttonStyle == BarButtonStyle.CheckDropDown) Down = !down;
            base.OnClick(link);
            if (DropDownControl != null && (ActAsDropDown || buttonStyle == BarButtonStyle.DropDown || buttonStyle == BarButtonStyle.CheckDropDown))
            {
                Point p = Cursor.Position;
                var t = link != null && link.HasToolStripItem ? link.ToolStripItem : null;
                if (t?.Owner != null && t.Owner.IsHandleCreated) p = t.Owner.PointToScreen(new Point(t.Bounds.Left, t.Bounds.Bottom));
                if (DropDownControl is PopupControlContainer pc) pc.ShowPopup(p);
                else if (DropDownControl is PopupMenu pm) pm.ShowPopup(p);
            }
        }

        internal override void RefreshLink(BarItemLink link, ToolStripItem t)
        {
            if (t is ToolStripButton b) b.Checked = down;
            else if (t is ToolStripMenuItem m) m.Checked = down;
        }
    }

    public class BarCheckItem : BarItem
    {
        bool isChecked;
        public BarCheckItem() { }
        public bool Checked
        {
            get => isChecked;
            set { if (isChecked == value) return; isChecked = value; RefreshLinks(); CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, Links.Count > 0 ? Links[0] : null)); }
        }
        public event ItemClickEventHandler CheckedChanged;
        internal override void OnClick(BarItemLink link) { Checked = !isChecked; base.OnClick(link); }
        internal override void RefreshLink(BarItemLink link, ToolStripItem t)
        {
            if (t is ToolStripButton b) b.Checked = isChecked;
            else if (t is ToolStripMenuItem m) m.Checked = isChecked;
        }
    }

    public class BarStaticItem : BarItem
    {
        public BarStaticItem() { }
        internal override ToolStripItem CreateToolStripItem(BarItemLink link)
        {
            var t = new ToolStripLabel();
            t.Click += (s, e) => OnClick(link);
            return t;
        }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    public class LinksInfo : List<LinkPersistInfo>
    {
        internal event EventHandler Changed;
        public new void AddRange(IEnumerable<LinkPersistInfo> items) { base.AddRange(items); Changed?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>Items that open a drop-down of other items (a sub-menu).</summary>
    public class BarLinkContainerItem : BarItem, IBarLinksOwner
    {
        public BarLinkContainerItem()
        {
            ItemLinks = new BarItemLinkCollection(this, true);
            LinksPersistInfo.Changed += (s, e) => { foreach (var i in LinksPersistInfo) ItemLinks.Add(i.Item, i.BeginGroup); };
        }
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        Ribbon.RibbonPageGroup IBarLinksOwner.PageGroup => null;

        internal override ToolStripItem CreateToolStripItem(BarItemLink link)
        {
            ToolStripDropDownItem t = link.InMenu ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton();
            t.DropDownOpening += (s, e) => { t.DropDownItems.Clear(); foreach (var i in ItemLinks.ToolStripItems().ToList()) t.DropDownItems.Add(i); };
            t.DropDownItems.Add(new ToolStripMenuItem(" "));
            return t;
        }
    }

    public class BarSubItem : BarLinkContainerItem
    {
        public BarSubItem() { }
    }

    public class BarButtonGroup : BarLinkContainerItem { }

    /// <summary>A drop-down list of strings; choosing one raises ListItemClick with its index.</summary>
    public class BarListItem : BarItem
    {
        public BarListItem() { }
        public List<string> Strings { get; } = new List<string>();
        public int ItemIndex { get; set; } = -1;
        public bool ShowChecks { get; set; }
        public event ListItemClickEventHandler ListItemClick;
        internal override ToolStripItem CreateToolStripItem(BarItemLink link)
        {
            ToolStripDropDownItem t = link.InMenu ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton();
            t.DropDownOpening += (s, e) =>
            {
                t.DropDownItems.Clear();
                for (int i = 0; i < Strings.Count; i++)
                {
                    int index = i;
                    var mi = new ToolStripMenuItem(Strings[i]) { Checked = ShowChecks && i == ItemIndex };
                    mi.Click += (a, b) => { ItemIndex = index; ListItemClick?.Invoke(this, new ListItemClickEventArgs(index)); };
                    t.DropDownItems.Add(mi);
                }
            };
            t.DropDownItems.Add(new ToolStripMenuItem(" "));
            return t;
        }
    }

    /// <summary>An editor in a bar or ribbon: Edit (a repository item) gives the editor; EditValue is kept on the item.</summary>
    public class BarEditItem : BarItem
    {
        RepositoryItem edit;
        object editValue;
        int width = 100;
        bool pushing;

        public BarEditItem() { }

        public RepositoryItem Edit
        {
            get => edit;
            set { edit = value; foreach (var l in Links.OfType<BarEditItemLink>()) RecreateEditor(l); }
        }
        public int Width { get => width; set { width = value; RefreshLinks(); } }
        public int EditHeight { get; set; }
        public event EventHandler EditValueChanged;
        public event CancelEventHandler ShowingEditor;

        public object EditValue
        {
            get => editValue;
            set
            {
                bool cambia = !Equals(editValue, value);
                editValue = value;
                PushToEditors(null);
                if (cambia) EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        internal override BarItemLink CreateLink(IBarLinksOwner linkedObject, bool inMenu)
        {
            var l = new BarEditItemLink(this, linkedObject, inMenu);
            Links.AddLink(l);
            return l;
        }

        internal override ToolStripItem CreateToolStripItem(BarItemLink link)
        {
            var el = (BarEditItemLink)link;
            var panel = new Panel { Height = 24, Margin = Padding.Empty, BackColor = Color.Transparent };
            var label = new Label { AutoSize = true, Text = Caption, Location = new Point(2, 5) };
            panel.Controls.Add(label);
            var host = new ToolStripControlHost(panel) { AutoSize = false, Margin = new Padding(2, 1, 2, 1) };
            // Under mono a host's finalizer disposes its control's X drawable and fails.
            GC.SuppressFinalize(host);
            host.Tag = label;
            el.Editor = null;
            RecreateEditor(el, host);
            return host;
        }

        void RecreateEditor(BarEditItemLink link) { if (link.HasToolStripItem) RecreateEditor(link, (ToolStripControlHost)link.ToolStripItem); }

        void RecreateEditor(BarEditItemLink link, ToolStripControlHost host)
        {
            var panel = host.Control;
            if (link.Editor != null) { panel.Controls.Remove(link.Editor); link.Editor.Dispose(); }
            var editor = (edit ?? new RepositoryItemTextEdit()).CreateEditor();
            link.Editor = editor;
            panel.Controls.Add(editor);
            if (editor is BaseEdit be)
            {
                pushing = true;
                if (edit != null) edit.SinEventos = true;
                try { be.EditValue = editValue; } finally { pushing = false; if (edit != null) edit.SinEventos = false; }
                be.EditValueChanged += (s, e) => { if (!pushing) FromEditor(link, be.EditValue); };
            }
            editor.Click += (s, e) => OnClick(link);
            editor.DoubleClick += (s, e) => OnDoubleClick(link);
            // ShowingEditor is raised on Enter, but its Cancel value is never read, so the editor
            // stays active even when a handler cancels. DevExpress does not open the editor when
            // Cancel is set.
            editor.Enter += (s, e) => { var a = new CancelEventArgs(); ShowingEditor?.Invoke(this, a); };
            LayoutHost(link, host);
        }

        void LayoutHost(BarItemLink link, ToolStripControlHost host)
        {
            var label = (Label)host.Tag;
            label.Text = Caption;
            int x = string.IsNullOrEmpty(Caption) ? 0 : label.PreferredWidth + 10;
            var editor = ((BarEditItemLink)link).Editor;
            int h = Math.Max(20, editor?.PreferredSize.Height ?? 20);
            if (editor != null) { editor.Location = new Point(x, 1); editor.Width = width; if (!(editor is RadioGroup)) editor.Height = h; else editor.Height = Math.Max(h, EditHeight); }
            host.Control.Size = new Size(x + width + 2, Math.Max(24, (editor?.Height ?? 20) + 2));
            host.Size = host.Control.Size;
        }

        internal override void RefreshLink(BarItemLink link, ToolStripItem t)
        {
            if (t is ToolStripControlHost host && host.Tag is Label) LayoutHost(link, host);
        }

        void FromEditor(BarEditItemLink source, object value)
        {
            editValue = value;
            PushToEditors(source);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        void PushToEditors(BarEditItemLink except)
        {
            pushing = true;
            if (edit != null) edit.SinEventos = true;
            try
            {
                foreach (var l in Links.OfType<BarEditItemLink>())
                    if (l != except && l.Editor is BaseEdit be && !Equals(be.EditValue, editValue)) be.EditValue = editValue;
            }
            finally { pushing = false; if (edit != null) edit.SinEventos = false; }
        }
    }

    /// <summary>
    /// These options are only stored and nothing here reads them. DevExpress applies them to how a
    /// bar is customized and drawn.
    /// </summary>
    public class OptionsBar
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DisableCustomization { get; set; }
        public bool DrawDragBorder { get; set; } = true;
        public bool UseWholeRow { get; set; }
        public bool AllowRename { get; set; }
    }

    /// <summary>A toolbar: a ToolStrip with the bar's links, shown in its StandaloneBarDockControl or at the top of the manager's form.</summary>
    public class Bar : Component, IBarLinksOwner
    {
        internal readonly ToolStrip Strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = System.Windows.Forms.DockStyle.Top };
        StandaloneBarDockControl standalone;

        public Bar()
        {
            ItemLinks = new BarItemLinkCollection(this, false);
            ItemLinks.Changed += (s, e) => Rebuild();
            LinksPersistInfo.Changed += (s, e) => { foreach (var i in LinksPersistInfo) ItemLinks.Add(i.Item, i.BeginGroup); };
        }

        public string BarName { get; set; }
        public string Text { get => Strip.Text; set => Strip.Text = value; }
        /// <summary>
        /// DockCol, DockRow and DockStyle are only stored. The strip goes into
        /// StandaloneBarDockControl when one is set, and otherwise to the top of the manager's
        /// Form, whatever these say. DevExpress positions and floats bars by them.
        /// </summary>
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public OptionsBar OptionsBar { get; } = new OptionsBar();
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarItemLinkCollection ItemLinks { get; }
        public BarManager Manager { get; internal set; }

        public StandaloneBarDockControl StandaloneBarDockControl
        {
            get => standalone;
            set { standalone = value; Place(); }
        }

        Ribbon.RibbonPageGroup IBarLinksOwner.PageGroup => null;

        void Rebuild()
        {
            Strip.Items.Clear();
            foreach (var t in ItemLinks.ToolStripItems().ToList()) Strip.Items.Add(t);
        }

        /// <summary>Puts the strip in its dock control (or on the manager's form).</summary>
        internal void Place()
        {
            Control host = standalone != null ? (Control)standalone : Manager?.Form;
            if (host == null || Strip.Parent == host) return;
            Strip.Parent?.Controls.Remove(Strip);
            host.Controls.Add(Strip);
            if (host is Form) Strip.BringToFront();
        }
    }

    public class Bars : List<Bar>
    {
        readonly BarManager manager;
        internal Bars(BarManager manager) { this.manager = manager; }
        public new void Add(Bar bar) { base.Add(bar); bar.Manager = manager; bar.Place(); }
        public new void AddRange(IEnumerable<Bar> bars) { foreach (var b in bars) Add(b); }
    }

    public class BarManagerItems : List<BarItem>
    {
        readonly BarManager manager;
        internal BarManagerItems(BarManager manager) { this.manager = manager; }
        public new void Add(BarItem item) { base.Add(item); item.Manager = manager; }
        public new void AddRange(IEnumerable<BarItem> items) { foreach (var i in items) Add(i); }
    }

    public class BarDockControls : List<BarDockControl>
    {
        readonly BarManager manager;
        internal BarDockControls(BarManager manager) { this.manager = manager; }
        public new void Add(BarDockControl control) { base.Add(control); control.Manager = manager; }
    }

    /// <summary>Owns the bars and items of a form.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        Control form;
        public BarManager() { Bars = new Bars(this); Items = new BarManagerItems(this); DockControls = new BarDockControls(this); }
        public BarManager(IContainer container) : this() { container?.Add(this); }
        public Bars Bars { get; }
        public BarManagerItems Items { get; }
        public BarDockControls DockControls { get; }
        public Control Form { get => form; set { form = value; foreach (var b in Bars) b.Place(); } }
        public int MaxItemId { get; set; }
        /// <summary>
        /// AllowCustomization, AllowMoveBarOnToolbar and AllowQuickCustomization are only stored
        /// and never read. In DevExpress they govern whether bars can be customized and moved.
        /// </summary>
        public bool AllowCustomization { get; set; } = true;
        public bool AllowMoveBarOnToolbar { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public void BeginInit() { }
        public void EndInit() { foreach (var b in Bars) b.Place(); }
    }

    /// <summary>Dock area of a form for bars (empty here; bars sit in their own strips).</summary>
    public class BarDockControl : Panel
    {
        public BarDockControl() { Height = 0; }
        public BarManager Manager { get; set; }
    }

    /// <summary>A panel that holds a standalone bar's ToolStrip.</summary>
    public class StandaloneBarDockControl : BarDockControl
    {
        public StandaloneBarDockControl() { Height = 28; }
    }

    /// <summary>A context menu of items (a ContextMenuStrip of their links).</summary>
    public class PopupMenu : Component, IBarLinksOwner
    {
        ContextMenuStrip menu;
        public PopupMenu() { ItemLinks = new BarItemLinkCollection(this, true); }
        public string Name { get; set; }
        public Ribbon.RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public event CancelEventHandler BeforePopup;
        public event EventHandler CloseUp;
        public bool Visible => menu != null && menu.Visible;

        Ribbon.RibbonPageGroup IBarLinksOwner.PageGroup => null;

        /// <summary>Shows the menu at a screen point.</summary>
        public void ShowPopup(Point screenPoint)
        {
            var e = new CancelEventArgs();
            BeforePopup?.Invoke(this, e);
            if (e.Cancel) return;
            if (LinksPersistInfo.Count > 0 && ItemLinks.Count == 0) foreach (var i in LinksPersistInfo) ItemLinks.Add(i.Item, i.BeginGroup);
            menu?.Dispose();
            menu = new ContextMenuStrip();
            foreach (var i in ItemLinks.ToolStripItems().ToList()) menu.Items.Add(i);
            menu.Closed += (s, a) => CloseUp?.Invoke(this, EventArgs.Empty);
            menu.Show(screenPoint);
        }
    }

    /// <summary>A panel shown as a popup over its form at a screen point (ShowPopup) and hidden again (HidePopup).</summary>
    public class PopupControlContainer : Panel, ISupportInitialize
    {
        BorderStyles borderStyle;
        Control homeParent;
        Form floating;
        Button closeButton;

        public PopupControlContainer() { Visible = false; }
        public PopupControlContainer(IContainer container) : this() { container?.Add(this); }

        public BarManager Manager { get; set; }
        public Ribbon.RibbonControl Ribbon { get; set; }
        /// <summary>
        /// CloseOnLostFocus and CloseOnOuterMouseClick are stored but never read, so the popup
        /// stays open until HidePopup or its close button hides it. DevExpress closes it on lost
        /// focus or an outside click by default.
        /// </summary>
        public bool CloseOnLostFocus { get; set; } = true;
        public bool CloseOnOuterMouseClick { get; set; } = true;
        public bool ShowCloseButton { get; set; }
        public new BorderStyles BorderStyle
        {
            get => borderStyle;
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public event EventHandler Popup;
        public event EventHandler CloseUp;

        /// <summary>Shows the panel with its top-left corner at a screen point, kept inside its form.</summary>
        public void ShowPopup(Point screenPoint)
        {
            if (ShowCloseButton && closeButton == null)
            {
                closeButton = new Button { Text = "x", Size = new Size(18, 18), Anchor = AnchorStyles.Top | AnchorStyles.Right, TabStop = false, FlatStyle = FlatStyle.Flat };
                closeButton.Location = new Point(Width - 20, 1);
                closeButton.Click += (s, e) => HidePopup();
                Controls.Add(closeButton);
            }
            if (Parent == null && homeParent == null)
            {
                floating = floating ?? new Form { FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual };
                floating.ClientSize = Size;
                floating.Location = screenPoint;
                floating.Controls.Add(this);
                Location = Point.Empty;
                Visible = true;
                floating.Show();
            }
            else
            {
                var parent = Parent ?? homeParent;
                homeParent = parent;
                Point p = parent.IsHandleCreated ? parent.PointToClient(screenPoint) : screenPoint;
                var area = parent.ClientSize;
                p.X = Math.Max(0, Math.Min(p.X, area.Width - Width));
                p.Y = Math.Max(0, Math.Min(p.Y, area.Height - Height));
                Location = p;
                Visible = true;
                BringToFront();
            }
            Popup?.Invoke(this, EventArgs.Empty);
            foreach (Control c in Controls.Cast<Control>().OrderBy(c => c.TabIndex))
                if (c.CanSelect && !(c is Label) && c != closeButton) { c.Focus(); break; }
        }

        public void HidePopup()
        {
            if (!Visible) return;
            Visible = false;
            floating?.Hide();
            CloseUp?.Invoke(this, EventArgs.Empty);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Helpers
{
    public static class SkinHelper
    {
        /// <summary>Fills a menu item with one entry per skin name; choosing one sets UserLookAndFeel.Default.SkinName.</summary>
        public static void InitSkinPopupMenu(BarLinkContainerItem item)
        {
            if (item == null) return;
            foreach (var name in DevExpress.Skins.SkinManager.SkinNames)
            {
                var b = new BarButtonItem { Caption = name, Name = "skin" + name };
                string n = name;
                b.ItemClick += (s, e) => DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = n;
                item.ItemLinks.Add(b);
            }
        }
    }
}
