// Stands in for the AMS server's logic services (LSControllerOP, BRITEREX.Service.OP): the inputs, outputs and
// row records of the logic services, with the members the client's services use.
using System.Collections.Generic;
using BRITEREX.Service.OP.Maintain;
using BRITEREX.Service.OP.PositionImport;

namespace BRITEREX.Service.OP
{
    /// <summary>逻辑服务的应答：错误号（0 成功）与错误信息</summary>
    public abstract class LSOUTPUT
    {
        public int ErrorNo;
        public string ErrorInfo = "";
    }

    public class LSOUTPUT_利润表_策略查询 : LSOUTPUT { public List<ostrategy> Rows = new List<ostrategy>(); }

    public class LSOUTPUT_利润表_策略类型查询 : LSOUTPUT { public List<ostrategytype> Rows = new List<ostrategytype>(); }

    public class LSINPUT_利润表_策略维护
    {
        /// <summary>1 新增 2 修改 3 删除</summary>
        public int UpdateType;
        public int StrategyNo;
        public string StrategyName;
        public char StrategyType;
        public string Remark;
    }

    public class LSOUTPUT_利润表_策略维护 : LSOUTPUT { }

    public class LSOUTPUT_利润表_产品单元查询 : LSOUTPUT { public List<ofundasset> Rows = new List<ofundasset>(); }

    public class ofundasset
    {
        public int FundId;
        public string FundName;
        public int AssetId;
        public string AssetName;
    }

    public class LSINPUT_利润表_成交查询
    {
        public int BeginDate;
        public int EndDate;
        /// <summary>逗号分隔，空为不限</summary>
        public string FundIdList;
        public string AssetIdList;
        public string FutureKindIdList;
        public string StockTypeList;
        public string ReportCode;
        public string StockName;
        public string StrategyName;
        /// <summary>最多返回条数</summary>
        public int RequestNum;
    }

    public class LSOUTPUT_利润表_成交查询 : LSOUTPUT { public List<odealstrategy> Rows = new List<odealstrategy>(); }

    /// <summary>成交（含场外交易流水，IsForeignmarketFlag '1'）及其策略</summary>
    public class odealstrategy
    {
        public int BusinessDate;
        public int RealdealSerialNo;
        public int EntrustSerialNo;
        public int StrategyNo;
        public string StrategyName;
        public char StrategyType;
        public string SchemetypeName;
        public int FundId;
        public string FundName;
        public int AssetId;
        public string AssetName;
        public int MarketNo;
        public string ReportCode;
        public string StockName;
        public int AssetType;
        public int StockType;
        public int FutureKindId;
        public int EntrustDirection;
        public char OptionCoveredFlag;
        public int OperatorNo;
        public double DealAmount;
        public double DealPrice;
        public double DealBalance;
        public string Linkman;
        public char PrivateFlag;
        public char IsForeignmarketFlag;
    }

    public class LSINPUT_利润表_策略标记 { public List<ostrategymark> Rows = new List<ostrategymark>(); }

    public class LSOUTPUT_利润表_策略标记 : LSOUTPUT { }

    public class ostrategymark
    {
        public int DealDate;
        public int RealdealSerialNo;
        public int EntrustSerialNo;
        public int StrategyNo;
        public char IsForeignmarketFlag;
    }

    public class LSINPUT_利润表_场外交易流水查询
    {
        public int BeginDate;
        public int EndDate;
        public string FundIdList;
        public string StockName;
    }

    public class LSOUTPUT_利润表_场外交易流水查询 : LSOUTPUT { public List<ootctrade> Rows = new List<ootctrade>(); }

    public class ootctrade
    {
        public char PrivateFlag;
        public int BusinessDate;
        public int RealdealSerialNo;
        public int FundId;
        public string FundName;
        public int MarketNo;
        public string ReportCode;
        public string StockName;
        public int EntrustDirection;
        public string TradeCurrencyNo;
        public double DealPrice;
        public double DealAmount;
        public double TotalFee;
        public string Remark;
    }

    public class LSINPUT_利润表_场外交易流水维护
    {
        /// <summary>1 新增 3 删除</summary>
        public int UpdateType;
        public int FundId;
        public int BusinessDate;
        public char PrivateFlag;
        public int MarketNo;
        public string ReportCode;
        public int EntrustDirection;
        public double DealPrice;
        public double DealAmount;
        public int RealdealSerialNo;
        public string Remark;
    }

    public class LSOUTPUT_利润表_场外交易流水维护 : LSOUTPUT { }

    public class LSINPUT_利润表_期初持仓导入
    {
        public int BusinessDate;
        public List<ostrategyinitstock> Rows = new List<ostrategyinitstock>();
    }

    public class LSOUTPUT_利润表_期初持仓导入 : LSOUTPUT
    {
        public int ReceiveCount;
        public int SuccessCount;
    }

    /// <summary>期初持仓（导入的一行）</summary>
    public class ostrategyinitstock
    {
        public int FundId;
        public int AssetId;
        public int MarketNo;
        public string ReportCode;
        public char PrivateFlag;
        public int StrategyNo;
        public char PositionType;
        public double CurrentAmount;
        public double OpenPositionPrice;
        public int OpenHolderDate;
        public char InvestType;
        public char OptionCoveredFlag;
    }

    public class LSOUTPUT_利润表_导入日志查询 : LSOUTPUT { public List<oimportlog> Rows = new List<oimportlog>(); }

    public class LSINPUT_利润表_导入错误日志明细查询 { public int BatchNo; }

    public class LSOUTPUT_利润表_导入错误日志明细查询 : LSOUTPUT { public List<oimporterror> Rows = new List<oimporterror>(); }
}

namespace BRITEREX.Service.OP.Maintain
{
    public class ostrategy
    {
        public int StrategyNo;
        public char StrategyType;
        public string StrategyName;
        /// <summary>'0' 系统默认策略</summary>
        public char StrategyLevel;
        public string Remark;
    }

    public class ostrategytype
    {
        public char StrategyType;
        public string SchemetypeName;
    }
}

namespace BRITEREX.Service.OP.PositionImport
{
    /// <summary>期初持仓导入批次</summary>
    public class oimportlog
    {
        public int BatchNo;
        public int AddDate;
        /// <summary>HHmmss</summary>
        public int AddTime;
        public int OperatorAdd;
        public int ReceiveCount;
        public int SuccessCount;
        public double CurrentAmount;
        public double TotalAmount;
    }

    /// <summary>导入失败的一行及原因（Remark）</summary>
    public class oimporterror
    {
        public int FundId;
        public int AssetId;
        public int MarketNo;
        public string ReportCode;
        public char PrivateFlag;
        public int StrategyNo;
        public char PositionType;
        public double CurrentAmount;
        public char InvestType;
        public string Remark;
        public char OptionCoveredFlag;
    }
}
