// Stand-in for DevExpress.XtraNavBar: the navigation bar is a panel of group headers (buttons that
// expand or collapse the group) and link labels, one per item link; clicking a link raises the
// item's LinkClicked and the bar's LinkClicked with the link (e.Link.Item, e.Link.Caption).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; }
    }
    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarGroupEventArgs : EventArgs
    {
        public NavBarGroupEventArgs(NavBarGroup group) { Group = group; }
        public NavBarGroup Group { get; }
    }
    public delegate void NavBarGroupEventHandler(object sender, NavBarGroupEventArgs e);

    /// <summary>
    /// Only two group styles exist in this stub, while DevExpress also has icon and text styles for
    /// a group's links.
    /// </summary>
    public enum NavBarGroupStyle { Default, ControlContainer }

    public class NavBarItem : Component
    {
        string caption = ""; bool visible = true, enabled = true;
        public NavBarItem() { }
        public string Caption { get => caption; set { caption = value ?? ""; NavBar?.RequestLayout(); } }
        public string Name { get; set; }
        public bool Visible { get => visible; set { visible = value; NavBar?.RequestLayout(); } }
        public bool Enabled { get => enabled; set { enabled = value; NavBar?.RequestLayout(); } }
        public NavBarControl NavBar { get; internal set; }
        public List<NavBarItemLink> Links { get; } = new List<NavBarItemLink>();
        public event NavBarLinkEventHandler LinkClicked;
        public event NavBarLinkEventHandler LinkPressed;
        /// <summary>
        /// Here LinkPressed is raised right before LinkClicked, both on the click itself, while
        /// DevExpress raises LinkPressed as soon as the mouse button goes down on the link.
        /// </summary>
        internal void RaiseClicked(NavBarLinkEventArgs e) { LinkPressed?.Invoke(this, e); LinkClicked?.Invoke(this, e); }
        public override string ToString() => caption;
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item) { Item = item; item?.Links.Add(this); }
        public NavBarItem Item { get; }
        public NavBarGroup Group { get; internal set; }
        public NavBarControl NavBar => Group?.NavBar ?? Item?.NavBar;
        public string Caption => Item?.Caption ?? "";
        public bool Visible => Item == null || Item.Visible;
        public bool Enabled => Item == null || Item.Enabled;

        /// <summary>Raises the item's LinkClicked, then the bar's, as a click on the link does.</summary>
        public void PerformClick()
        {
            if (!Enabled) return;
            var e = new NavBarLinkEventArgs(this);
            Item?.RaiseClicked(e);
            NavBar?.RaiseLinkClicked(e);
        }

        public override string ToString() => Caption;
    }

    public class NavBarItemLinkCollection : IEnumerable<NavBarItemLink>
    {
        readonly List<NavBarItemLink> links = new List<NavBarItemLink>();
        readonly NavBarGroup group;
        internal NavBarItemLinkCollection(NavBarGroup group) { this.group = group; }
        public void Add(NavBarItemLink link) { link.Group = group; links.Add(link); group.NavBar?.RegisterItem(link.Item); group.NavBar?.RequestLayout(); }
        public void AddRange(NavBarItemLink[] items) { foreach (var l in items) Add(l); }
        public IEnumerator<NavBarItemLink> GetEnumerator() => links.ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class NavBarGroup : Component
    {
        string caption = ""; bool expanded, visible = true;
        public NavBarGroup() { ItemLinks = new NavBarItemLinkCollection(this); }
        public string Caption { get => caption; set { caption = value ?? ""; NavBar?.RequestLayout(); } }
        public string Name { get; set; }
        public bool Expanded
        {
            get => expanded;
            set { if (expanded == value) return; expanded = value; NavBar?.RequestLayout(); if (value) NavBar?.RaiseGroupExpanded(this); else NavBar?.RaiseGroupCollapsed(this); }
        }
        public bool Visible { get => visible; set { visible = value; NavBar?.RequestLayout(); } }
        public NavBarGroupStyle GroupStyle { get; set; }
        public NavBarGroupControlContainer ControlContainer { get; set; }
        public NavBarItemLinkCollection ItemLinks { get; }
        public NavBarControl NavBar { get; internal set; }
        public override string ToString() => caption;
    }

    public class NavBarGroupCollection : IEnumerable<NavBarGroup>
    {
        readonly List<NavBarGroup> groups = new List<NavBarGroup>();
        readonly NavBarControl bar;
        internal NavBarGroupCollection(NavBarControl bar) { this.bar = bar; }
        public NavBarGroup Add(NavBarGroup group)
        {
            group.NavBar = bar;
            groups.Add(group);
            foreach (var l in group.ItemLinks) bar.RegisterItem(l.Item);
            bar.RequestLayout();
            return group;
        }
        public void AddRange(NavBarGroup[] items) { foreach (var g in items) Add(g); }
        public IEnumerator<NavBarGroup> GetEnumerator() => groups.ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class NavBarItemCollection : IEnumerable<NavBarItem>
    {
        readonly List<NavBarItem> items = new List<NavBarItem>();
        readonly NavBarControl bar;
        internal NavBarItemCollection(NavBarControl bar) { this.bar = bar; }
        public NavBarItem Add(NavBarItem item) { if (!items.Contains(item)) items.Add(item); item.NavBar = bar; return item; }
        public void AddRange(NavBarItem[] list) { foreach (var i in list) Add(i); }
        public IEnumerator<NavBarItem> GetEnumerator() => items.ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A panel of groups: each group is a header button followed, when expanded, by its links as link labels.</summary>
    public class NavBarControl : Panel, ISupportInitialize
    {
        int initCount;
        bool layoutPosted;

        public NavBarControl()
        {
            Groups = new NavBarGroupCollection(this);
            Items = new NavBarItemCollection(this);
            AutoScroll = true;
            BackColor = SystemColors.Window;
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }

        public NavBarGroupCollection Groups { get; }
        public NavBarItemCollection Items { get; }
        public NavBarGroup ActiveGroup { get; set; }

        public event NavBarLinkEventHandler LinkClicked;
        public event NavBarLinkEventHandler LinkPressed;
        public event NavBarGroupEventHandler GroupExpanded;
        public event NavBarGroupEventHandler GroupCollapsed;

        /// <summary>
        /// As with the item, the bar's LinkPressed is raised just before LinkClicked on the same
        /// click; DevExpress raises it on the mouse press instead.
        /// </summary>
        internal void RaiseLinkClicked(NavBarLinkEventArgs e) { LinkPressed?.Invoke(this, e); LinkClicked?.Invoke(this, e); }
        internal void RaiseGroupExpanded(NavBarGroup g) => GroupExpanded?.Invoke(this, new NavBarGroupEventArgs(g));
        internal void RaiseGroupCollapsed(NavBarGroup g) => GroupCollapsed?.Invoke(this, new NavBarGroupEventArgs(g));
        internal void RegisterItem(NavBarItem item) { if (item != null) Items.Add(item); }

        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0) initCount--; if (initCount == 0) RebuildControls(); }

        internal void RequestLayout()
        {
            if (initCount > 0) return;
            if (!IsHandleCreated) { RebuildControls(); return; }
            if (layoutPosted) return;
            layoutPosted = true;
            BeginInvoke((MethodInvoker)(() => { layoutPosted = false; RebuildControls(); }));
        }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); RebuildControls(); }
        protected override void OnResize(EventArgs eventargs) { base.OnResize(eventargs); foreach (Control c in Controls) c.Width = ContentWidth; }
        int ContentWidth => Math.Max(40, ClientSize.Width - (VerticalScroll.Visible ? SystemInformation.VerticalScrollBarWidth : 0) - 2);

        /// <summary>
        /// The bar is made of real child controls: a flat header button for each group and a
        /// LinkLabel for each link. All of them are disposed of and rebuilt on every change.
        /// DevExpress paints its groups and links itself, in its own view styles, instead of
        /// hosting buttons and labels.
        /// </summary>
        void RebuildControls()
        {
            SuspendLayout();
            foreach (Control c in Controls.Cast<Control>().ToList()) { Controls.Remove(c); c.Dispose(); }
            int y = 0, w = ContentWidth;
            var bold = new Font(Font, FontStyle.Bold);
            foreach (var g in Groups.Where(g => g.Visible))
            {
                var group = g;
                var header = new Button
                {
                    Text = (g.Expanded ? "▾ " : "▸ ") + g.Caption, TextAlign = ContentAlignment.MiddleLeft, FlatStyle = FlatStyle.Flat,
                    Font = bold, Location = new Point(0, y), Size = new Size(w, 24), Tag = g, BackColor = SystemColors.Control, TabStop = false
                };
                header.Click += (s, e) => { group.Expanded = !group.Expanded; ActiveGroup = group; };
                Controls.Add(header);
                y += header.Height + 1;
                if (!g.Expanded) continue;
                if (g.ControlContainer != null && g.GroupStyle == NavBarGroupStyle.ControlContainer)
                {
                    g.ControlContainer.Location = new Point(0, y); g.ControlContainer.Width = w;
                    Controls.Add(g.ControlContainer);
                    y += g.ControlContainer.Height + 1;
                    continue;
                }
                foreach (var l in g.ItemLinks.Where(l => l.Visible))
                {
                    var link = l;
                    var label = new LinkLabel { Text = l.Caption, Location = new Point(12, y + 2), Size = new Size(w - 12, 18), Enabled = l.Enabled, Tag = l, LinkBehavior = LinkBehavior.HoverUnderline };
                    label.LinkClicked += (s, e) => link.PerformClick();
                    Controls.Add(label);
                    y += 20;
                }
                y += 4;
            }
            ResumeLayout();
        }
    }

    public class NavBarGroupControlContainer : Panel
    {
        public NavBarGroupControlContainer() { }
    }
}
