// Stand-in for the manage menus' overseas futures contract picker (BRITEREX.Menu.Manage.Common.ComboForeignStock).
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using BRITEREX.MixCommon;

namespace BRITEREX.Menu.Manage.Common
{
    /// <summary>
    /// 境外期货合约选择：MarketLimit 中的境外期货市场的合约；Refresh() 重新读取
    /// </summary>
    public class ComboForeignStock : CodeComboBox<OutFutureContractEntity>
    {
        public ComboForeignStock()
        {
            KeyName = "MarketNo,ContractCode";
            VisibleColumnNames = "ContractCode,ContractName";
        }

        /// <summary>标题</summary>
        public string CaptionCode
        {
            get { return LabelText; }
            set { LabelText = value; }
        }

        /// <summary>境外期货市场号，逗号分隔；"" 时无合约</summary>
        public string MarketLimit { get; set; } = "";

        /// <summary>选中合约的代码；没有时为 ""。设置时选中该代码（如同用户选择）</summary>
        public string StockCode
        {
            get { return SelectedItem == null ? string.Empty : SelectedItem.ContractCode; }
            set { Select(p => p.ContractCode == value); }
        }

        public void ClearStockCode()
        {
            ItemIndex = -1;
        }

        public override void Refresh()
        {
            List<OutFutureContractEntity> contracts = new List<OutFutureContractEntity>();
            foreach (string market in SplitLimit(MarketLimit))
            {
                int marketNo;
                if (int.TryParse(market, out marketNo))
                    contracts.AddRange(OutFutureContractsCache.Instance.GetByMarket(marketNo));
            }
            SetItems(contracts);
        }

        // 设计器设置的外观/平台属性，这里只保存
        public bool AllowEmpty { get; set; }
        public string AssetTypeLimit { get; set; }
        public string EmptyTextTip { get; set; }
        public Color EmptyTextTipColor { get; set; }
        public int MarketNo { get; set; }
    }
}
