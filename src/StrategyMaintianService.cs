/*
 * Maintains strategies through LSControllerOP. Insert, update and delete all go through one
 * maintenance call, distinguished by UpdateType. The class also lists strategy types and fund
 * asset units. The strategy listing makes two calls and joins their results on the client to fill
 * in type names. DataServiceExpansion adds a SetTimeOut extension that raises a service object's
 * timeout through reflection; OTCTradeService uses it before the opening-position import.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BRITEREX.Common;
using BRITEREX.GlobalContext;
using BRITEREX.Service.OP;

namespace BRITEREX.Menu.Manage.StrategyTag
{
    public class StrategyMaintianService
    {
        /// <summary>
        /// 策略查询
        /// </summary>
        public List<StrategyMaintainEntity> StrategyMaintianQuery()
        {
            try
            {
                //策略查询
                LSOUTPUT_利润表_策略查询 getValue = GContext.Get<LSControllerOP>().LS_利润表_策略查询.Call();

                if (getValue.ErrorNo != 0)
                    throw new OException("利润表策略查询出错", getValue.ErrorInfo);
                if (getValue.Rows == null)
                    throw new OException("利润表策略查询出错", "利润表策略信息为空");

                var list = getValue.Rows.Select(p => new StrategyMaintainEntity
                {
                    StrategyNo = p.StrategyNo,
                    StrategyType = p.StrategyType,
                    StrategyName = p.StrategyName,
                    StrategyLevel = p.StrategyLevel,
                    Remark = p.Remark
                }).ToList();

                //策略类型查询
                LSOUTPUT_利润表_策略类型查询 output = GContext.Get<LSControllerOP>().LS_利润表_策略类型查询.Call();

                if (output.ErrorNo != 0)
                    throw new OException("利润表策略类型查询出错", output.ErrorInfo);
                if (output.Rows == null)
                    throw new OException("利润表策略类型查询出错", "利润表策略类型信息为空");

                var outlist = output.Rows.Select(p => new StrategyMaintainLevelEntity
                {
                    StrategyType = p.StrategyType,
                    SchemetypeName = p.SchemetypeName
                }).ToList();

                // Each strategy takes the name from the first type row whose StrategyType matches.
                // For example, a strategy of type 2 with type rows {1, A} and {2, B} gets B. Find
                // scans the type list once per strategy. A strategy with no matching type keeps
                // StrategyTypeName unset instead of failing.
                foreach (StrategyMaintainEntity item in list)
                {
                    StrategyMaintainLevelEntity outmodel = outlist.Find(p => p.StrategyType == item.StrategyType);
                    if (outmodel != null)
                    {
                        item.StrategyTypeName = outmodel.SchemetypeName;
                    }
                }

                return list;
            }
            catch (Exception ex)
            {
                throw new OException("利润表策略查询出错", ex);
            }
        }

        /// <summary>
        /// 删除策略
        /// </summary>
        /// <param name="entity"></param>
        public void DelStrategyMaintain(StrategyMaintainEntity entity)
        {
            try
            {
                // UpdateType 3 deletes. The two methods below send the same input with 2 to update
                // and 1 to insert.
                LSINPUT_利润表_策略维护 input = new LSINPUT_利润表_策略维护()
                {
                    UpdateType = 3,//delete类型
                    StrategyNo = entity.StrategyNo,
                    StrategyName = entity.StrategyName,
                    StrategyType = entity.StrategyType,
                    Remark = entity.Remark
                };
                LSOUTPUT_利润表_策略维护 output = GContext.Get<LSControllerOP>().LS_利润表_策略维护.Call(input);

                if (output.ErrorNo != 0)
                    throw new OException("利润表策略维护删除出错", output.ErrorInfo);
            }
            catch (Exception ex)
            {
                throw new OException("利润表策略维护删除出错", ex);
            }
        }

        /// <summary>
        /// 更改策略
        /// </summary>
        /// <param name="entity"></param>
        public void ModifyStrategyMaintain(StrategyMaintainEntity entity)
        {
            try
            {
                LSINPUT_利润表_策略维护 input = new LSINPUT_利润表_策略维护()
                {
                    UpdateType = 2,//update类型
                    StrategyNo = entity.StrategyNo,
                    StrategyName = entity.StrategyName,
                    StrategyType = entity.StrategyType,
                    Remark = entity.Remark
                };
                LSOUTPUT_利润表_策略维护 output = GContext.Get<LSControllerOP>().LS_利润表_策略维护.Call(input);

                if (output.ErrorNo != 0)
                    throw new OException("利润表策略维护修改出错", output.ErrorInfo);
            }
            catch (Exception ex)
            {
                throw new OException("利润表策略维护修改出错", ex);
            }
        }

        /// <summary>
        /// 新增策略
        /// </summary>
        /// <param name="entity"></param>
        internal void AddStrategyMaintain( StrategyMaintainEntity entity)
        {
            try
            {
                LSINPUT_利润表_策略维护 input = new LSINPUT_利润表_策略维护()
                {
                    UpdateType = 1,//insert类型
                    StrategyNo = entity.StrategyNo,
                    StrategyName = entity.StrategyName,
                    StrategyType = entity.StrategyType,
                    Remark = entity.Remark
                };
                LSOUTPUT_利润表_策略维护 output = GContext.Get<LSControllerOP>().LS_利润表_策略维护.Call(input);

                if (output.ErrorNo != 0)
                    throw new OException("利润表策略维护新增出错", output.ErrorInfo);
            }
            catch (Exception ex)
            {
                throw new OException("利润表策略维护新增出错", ex);
            }
        }

        /// <summary>
        /// 策略类型查询
        /// </summary>
        public List<StrategyMaintainLevelEntity> StrategyMaintianLevelQuery()
        {
            // This method has no try/catch. The OException from these checks reaches the caller
            // unwrapped, and any other exception propagates as it is.
            LSOUTPUT_利润表_策略类型查询 output = GContext.Get<LSControllerOP>().LS_利润表_策略类型查询.Call();

            if (output.ErrorNo != 0)
                throw new OException("利润表策略类型查询出错", output.ErrorInfo);
            if (output.Rows == null)
                throw new OException("利润表策略类型查询出错", "利润表策略类型信息为空");

            var list = output.Rows.Select(p => new StrategyMaintainLevelEntity
            {
                StrategyType = p.StrategyType,
                SchemetypeName = p.SchemetypeName
            }).ToList();
            return list;
        }

        /// <summary>
        /// 产品单元查询
        /// </summary>
        public List<CompanyFundEntity> QueryFundAsset()
        {
            try
            {
                // Same call and mapping as OTCTradeService.QueryFundAsset. The two copies have to
                // be changed together.
                LSOUTPUT_利润表_产品单元查询 output = GContext.Get<LSControllerOP>().LS_利润表_产品单元查询.Call();

                if (output.ErrorNo != 0)
                    throw new OException("产品单元查询出错", output.ErrorInfo);

                return output.Rows.Select(p => new CompanyFundEntity
                {
                    FundId = p.FundId,
                    FundName = p.FundName,
                    AssetId = p.AssetId,
                    AssetName = p.AssetName
                }).ToList();
            }
            catch (Exception ex)
            {
                throw new OException("产品单元查询出错", ex);
            }
        }
    }
    /// <summary>
    /// Holds an extension method that applies to any type.
    /// </summary>
    public static class DataServiceExpansion
    {
        /// <summary>
        /// Looks up a public field named Info by reflection and, if it holds a LogicServiceInfo,
        /// changes its TimeoutSeconds in place. An object with no such field, or whose Info is null
        /// or of another type, is returned untouched. The same object is returned so the call can
        /// be chained.
        /// </summary>
        public static T SetTimeOut<T>(this T logicServiceobj, int timeOut = 180)
        {
            System.Reflection.FieldInfo fi = logicServiceobj.GetType().GetField("Info");

            if (fi == null)
                return logicServiceobj;

            var info = fi.GetValue(logicServiceobj) as LogicServiceInfo;

            if (info == null)
                return logicServiceobj;

            // Only the exact value 60 is replaced. With timeOut 600, a timeout of 60 becomes 600,
            // while 120 or an earlier 600 stays as is. Repeated calls therefore do not stack, and
            // without an argument the new value is 180.
            if (info.TimeoutSeconds == 60)
                info.TimeoutSeconds = timeOut;

            return logicServiceobj;
        }
    }
}
