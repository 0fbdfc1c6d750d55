// Stand-in for DevExpress XtraTab, XtraEditors (Repository, Controls), Data and Utils, on plain WinForms:
// the tab control is a System.Windows.Forms.TabControl whose XtraTabPages are TabPages; the rest are the
// enums and marker types that the designers and entity attributes name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
}

namespace DevExpress.Data
{
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003, Default }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Marks a grid column shown as a hyperlink (the grid draws it as a link column).</summary>
    public class RepositoryItemHyperLinkEdit
    {
    }
}

namespace DevExpress.XtraTab
{
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page)
        {
            PrevPage = prevPage;
            Page = page;
        }

        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }

    /// <summary>A tab page; PageVisible=false takes its tab away, true puts it back in its place.</summary>
    public class XtraTabPage : TabPage
    {
        private bool _pageVisible = true;

        internal XtraTabControl Owner { get; set; }

        public int TabPageWidth { get; set; }

        public bool PageVisible
        {
            get { return _pageVisible; }
            set
            {
                if (_pageVisible == value) return;
                _pageVisible = value;
                if (Owner != null) Owner.UpdatePageVisibility(this);
            }
        }
    }

    /// <summary>All pages of the control in their order, shown or not.</summary>
    public class XtraTabPageCollection : IEnumerable<XtraTabPage>
    {
        private readonly XtraTabControl _owner;
        private readonly List<XtraTabPage> _pages = new List<XtraTabPage>();

        internal XtraTabPageCollection(XtraTabControl owner)
        {
            _owner = owner;
        }

        public int Count => _pages.Count;

        public XtraTabPage this[int index] => _pages[index];

        public void Add(XtraTabPage page)
        {
            _pages.Add(page);
            _owner.AddPage(page);
        }

        public void AddRange(XtraTabPage[] pages)
        {
            foreach (var page in pages) Add(page);
        }

        internal int IndexOf(XtraTabPage page) => _pages.IndexOf(page);

        public IEnumerator<XtraTabPage> GetEnumerator() => _pages.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>
    /// A TabControl of XtraTabPages. SelectedPageChanged reports the page the user switches to, and, once the
    /// control has appeared (posted from OnCreateControl, so that the owner's OnLoad has set PageVisible),
    /// the page shown first.
    /// </summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private XtraTabPage _wantedPage;
        private XtraTabPage _reportedPage;
        private bool _appeared;
        private bool _keepSelection;

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
        }

        public event TabPageChangedEventHandler SelectedPageChanged;

        public new XtraTabPageCollection TabPages { get; }

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set
            {
                _wantedPage = value;
                if (value != null && base.TabPages.Contains(value)) SelectedTab = value;
            }
        }

        internal void AddPage(XtraTabPage page)
        {
            page.Owner = this;
            if (page.PageVisible) base.TabPages.Add(page);
            if (page == _wantedPage) SelectedTab = page;
        }

        internal void UpdatePageVisibility(XtraTabPage page)
        {
            var selected = SelectedTab;
            _keepSelection = true;
            if (!page.PageVisible)
            {
                base.TabPages.Remove(page);
            }
            else
            {
                int order = TabPages.IndexOf(page);
                int index = TabPages.Count(other => other.PageVisible && other != page && TabPages.IndexOf(other) < order);
                base.TabPages.Insert(index, page);
            }
            if (selected != null && selected != page) SelectedTab = selected;
            _keepSelection = false;
            ReportSelectedPage();
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            BeginInvoke(new Action(() =>
            {
                _appeared = true;
                ReportSelectedPage();
            }));
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            ReportSelectedPage();
        }

        private void ReportSelectedPage()
        {
            var page = SelectedTab as XtraTabPage;
            if (!_appeared || _keepSelection || page == null || page == _reportedPage) return;
            var prev = _reportedPage;
            _reportedPage = page;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, page));
        }

        public void BeginInit() { }

        public void EndInit() { }
    }
}
