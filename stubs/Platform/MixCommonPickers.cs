// Stand-in for the client platform's pickers in BRITEREX.MixCommon: ComboStockHorizontalWithMarket (a stock of
// the client cache), ComboEntrustDirection (dictionary 610403) and CodeComboBox, the base of the code pickers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using BRITEREX.BaseControlWF;
using BRITEREX.Cache;
using BRITEREX.GlobalContext;

namespace BRITEREX.MixCommon
{
    /// <summary>
    /// 代码选择框的基类：列出 T 的项，选中项变了时发 HSValueChanged
    /// </summary>
    public abstract class CodeComboBox<T> : OLabelComboBox where T : class
    {
        private List<T> _items = new List<T>();
        private T _selected;

        public event EventHandler HSValueChanged;

        /// <summary>选中的项；没有时为 null</summary>
        protected T SelectedItem
        {
            get { return ItemIndex >= 0 && ItemIndex < _items.Count ? _items[ItemIndex] : null; }
        }

        /// <summary>选中满足 match 的第一项；没有时不选</summary>
        protected void Select(Func<T, bool> match)
        {
            ItemIndex = _items.FindIndex(p => match(p));
        }

        /// <summary>换成 items 列出（仍在其中的选中项保持选中）</summary>
        protected void SetItems(List<T> items)
        {
            _items = items;
            DataSource = items;
        }

        protected override void OnValueChanged()
        {
            base.OnValueChanged();
            if (SelectedItem != _selected)
            {
                _selected = SelectedItem;
                HSValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>逗号分隔的列表；"" 为空集（不限）</summary>
        protected static HashSet<string> SplitLimit(string limit)
        {
            return new HashSet<string>((limit ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(p => p.Trim()));
        }
    }

    /// <summary>
    /// 证券代码选择：客户端缓存中按 MarketLimit、StockTypeLimit、LimitIssueContury 过滤的证券；Refresh() 重新过滤
    /// </summary>
    public class ComboStockHorizontalWithMarket : CodeComboBox<StockCache>
    {
        public ComboStockHorizontalWithMarket()
        {
            LabelText = "证券代码";
            KeyName = "ReportCode,MarketNo";
            VisibleColumnNames = "ReportCode,StockName";
        }

        /// <summary>市场号，逗号分隔；"" 不限</summary>
        public string MarketLimit { get; set; } = "";

        /// <summary>证券类别，逗号分隔；"" 不限</summary>
        public string StockTypeLimit { get; set; } = "";

        /// <summary>发行国家，逗号分隔；"" 不限</summary>
        public string LimitIssueContury { get; set; } = "";

        /// <summary>选中证券的代码；没有时为 ""。设置时选中该代码（如同用户选择）</summary>
        public string StockCode
        {
            get { return SelectedItem == null ? string.Empty : SelectedItem.ReportCode; }
            set { Select(p => p.ReportCode == value); }
        }

        /// <summary>选中的证券；没有时为 null。设置 new StockCache() 清除选择</summary>
        public StockCache SelectedStockCache
        {
            get { return SelectedItem; }
            set { Select(p => value != null && p.ReportCode == value.ReportCode && p.MarketNo == value.MarketNo); }
        }

        public override void Refresh()
        {
            HashSet<string> markets = SplitLimit(MarketLimit);
            HashSet<string> stockTypes = SplitLimit(StockTypeLimit);
            HashSet<string> countries = SplitLimit(LimitIssueContury);
            SetItems(GContext.Get<IClientCacheReader>().Stock.GetAll().Where(p =>
                (markets.Count == 0 || markets.Contains(p.MarketNo.ToString())) &&
                (stockTypes.Count == 0 || stockTypes.Contains(p.StockType.ToString())) &&
                (countries.Count == 0 || countries.Contains(p.IssueCountry))).ToList());
        }

        // 设计器设置的外观/平台属性，这里只保存
        public string AssetTypeLimit { get; set; }
        public string BoardTypeLimit { get; set; }
        public string EmptyTextTip { get; set; }
        public Color EmptyTextTipColor { get; set; }
        public int MarketNo { get; set; }
        public bool NeedRefresh { get; set; }
    }

    /// <summary>
    /// 委托方向：字典 610403 中 Includes 列出的项（"" 为全部）；Value 是 SubDicNo
    /// </summary>
    public class ComboEntrustDirection : OLabelComboBox
    {
        public ComboEntrustDirection()
        {
            KeyName = "SubDicNo";
            VisibleColumnNames = "SubDicName";
        }

        /// <summary>列出的 SubDicNo，逗号分隔；"" 全部</summary>
        public string Includes { get; set; } = "";

        public void RefreshData()
        {
            HashSet<string> includes = new HashSet<string>((Includes ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
            DataSource = GContext.Get<IClientCacheReader>().Dictionary.Get1(610403)
                .Where(p => includes.Count == 0 || includes.Contains(p.SubDicNo)).ToList();
        }

        // 设计器设置的平台属性，这里只保存
        public string MarketNo { get; set; }
        public string StockTypeID { get; set; }
    }
}
