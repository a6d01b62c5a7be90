/*
 * Declares the WCF service contract for the KPI module, and each member carries
 * [OperationContract] so clients can call it remotely. The operations cover timeliness reports for
 * orders, shipments and shipment tracking, KPI configuration with lanes and pass-percentage
 * settings, assessment templates and assessment runs, and chargeback records, history and
 * settings. Most list queries take SearchParameters by ref, so whatever the service writes into it
 * comes back to the caller. Edit operations pair a Get by key with a Save of the same edit DTO
 * type. Deletes take key lists or plain key strings.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Quantum.FrameWorkCore.EFEx.DynamicSearch;
using SCM.KPI.DTO.Edit;
using SCM.KPI.DTO.Query;
using SCM.KPI.DTO.Import;
using SCM.KPI.DTO.Enum;
using SCM.TMS7.DTO.Shipment;

namespace SCM.KPI.Service.IService
{
    /// <summary>
    /// Only members that also carry [OperationContract] are exposed to clients of this contract.
    /// </summary>
    [ServiceContract]
    public interface IKpiService
    {
        /// <summary>
        /// A void operation without IsOneWay is still request-reply, so the caller waits for the
        /// answer and sees any service fault.
        /// </summary>
        [OperationContract]
        void Activate(); //保活

        #region Order、Shipment、OrderTracking接单、装车、提货、到货、卸货、签收报告

        /// <summary>
        /// 6.2工作台——订单接单即时性报告(查询)
        /// </summary>
        /// <param name="searchParameters"></param>
        /// <returns></returns>

        [OperationContract]
        List<KpiOrderReportQueryDTO> GetQueryOrderReportList(ref SearchParameters searchParameters);

        /// <summary>
        /// 6.2工作台——Shipment及时性报告(查询)
        /// </summary>
        /// <param name="searchParameters"></param>
        /// <returns></returns>

        [OperationContract]
        List<KpiShipmentReportQueryDTO> GetQueryShipmentReportList(ref SearchParameters searchParameters);

        //===============    KPI考核配置 start ==========
        /// <summary>
        /// 根据GID,查找kpi配置 EditDTO
        /// </summary>
        /// <param name="gid"></param>
        /// <returns></returns>

        [OperationContract]
        KpiConfigEditDTO GetConfigEditByGID(string gid);
        /// <summary>
        /// Takes a list of configuration keys, so several configurations can be removed in one
        /// call.
        /// </summary>
        [OperationContract]
        void DeleteConfig(List<string> listKey);
        /// <summary>
        /// Accepts the same DTO type that GetConfigEditByGID returns, so a load, edit and save
        /// round trip uses one shape.
        /// </summary>
        [OperationContract]
        void SaveConfig(KpiConfigEditDTO config);
        /// <summary>
        /// The filter object travels by ref, so changes the service makes to it are sent back along
        /// with the list.
        /// </summary>
        [OperationContract]
        List<KpiConfigQueryDTO> GetQueryConfigList(ref SearchParameters seachParameters);

        /// <summary>
        /// List side of pass-percentage settings; GetKpiPassPercentSetByGID, SaveKpiPassPercentSet
        /// and DeletePassPercentSetByGID handle single records.
        /// </summary>
        [OperationContract]
        List<KpiPassPercentSetQueryDTO> GeKpiPassPercentSets(ref SearchParameters searchParameters);
        /// <summary>
        /// Returns the same query DTO type as GetConfigLane below.
        /// </summary>
        [OperationContract]
        List<KpiConfigLaneQueryDTO> GetQueryLaneList(ref SearchParameters searchParameters);
        //===============   KPI考核配置线路 start ==========

        [OperationContract]
        KpiLaneDetailEditDTO GetLaneEditByID(string guid, string trackingType);

        /// <summary>
        /// Here each key is an object array rather than a string, so one entry can carry several
        /// key values for a lane.
        /// </summary>
        [OperationContract]
        void DeleteLane(List<Object[]> listKey);

        /// <summary>
        /// Template keys arrive together in one string named gids, not as a list.
        /// </summary>
        [OperationContract]
        void DeleteAssessmentTemplate(string gids);

        /// <summary>
        /// Saves the lane detail DTO that GetLaneEditByID loads, and that lookup needs both a guid
        /// and a tracking type.
        /// </summary>
        [OperationContract]
        void SaveLane(KpiLaneDetailEditDTO obj);

       
        /// <summary>
        /// Takes a gid plus a string of line IDs, while GetChargebackByGID reads a single line by
        /// gid and a decimal lineID.
        /// </summary>
        [OperationContract]
        void DeleteChargeback(string gid, string lineIDs);

        /// <summary>
        /// GetKpiOrderReportById reads a saved order report back by ttid and order gid.
        /// </summary>
        [OperationContract]
        void SaveOrderReport(KpiOrderReportEditDTO orderReportEditDTO);

        /// <summary>
        /// Shipment counterpart of SaveOrderReport; GetKpiShipmentReportById reads a saved report
        /// back by ttid and shipment gid.
        /// </summary>
        [OperationContract]
        void SaveShipmentReport(KpiShipmentReportEditDTO shipmentReportEditDTO);

        // 保存配载单跟踪报告
        [OperationContract]
        void SaveShipmentTrackingReport(List<KpiShipmentTrackingReportEditDTO> shipmentTrackingReportList);

        //==================   报告查询接口 start  ==============
        /// <summary>
        /// 5.5工作台——装车、提货、到货、卸货、签收报告(查询)
        /// </summary>
        /// <param name="searchParameters"></param>
        /// <returns></returns>

        [OperationContract]
        List<KpiShipmentTrackingReportQueryDTO> GetShipmentTrackingReportList(ref SearchParameters searchParameters);
        //===============   KPI考核配置线路 end ==========

        //===============   KPI考核配置线路 start ==========

        [OperationContract]
        List<KpiConfigLaneQueryDTO> GetConfigLane(ref SearchParameters searchParameters);

        /// <summary>
        /// One save covers lane configurations, and EditType from the KPI enum namespace tells the
        /// service which kind of edit it is.
        /// </summary>
        [OperationContract]
        void SaveConfigLane(KpiConfigLaneEditDTO obj, EditType type);

        /// <summary>
        /// Removes lane configurations by string keys, the same kind of key GetConfigLaneById
        /// takes.
        /// </summary>
        [OperationContract]
        void DeleteConfigLaneById(List<string> listKey);

        /// <summary>
        /// Removes pass-percentage settings, given as a list of GIDs.
        /// </summary>
        [OperationContract]
        void DeletePassPercentSetByGID(List<string> listKey);

        [OperationContract]
        KpiConfigLaneEditDTO GetConfigLaneById(string guid);

        /// <summary>
        /// Lists the stops of one lane straight from its guid without search parameters, while
        /// GetLaneStopList filters through SearchParameters.
        /// </summary>
        [OperationContract]
        List<KpiLaneDetailQueryDTO> GetLaneStopListByLaneGuid(string laneGuid);

        [OperationContract]
        List<KpiLaneDetailQueryDTO> GetLaneStopList(ref SearchParameters serachParameter);

        /// <summary>
        /// Loads one pass-percentage setting; SaveKpiPassPercentSet below accepts the same DTO
        /// type.
        /// </summary>
        [OperationContract]
        KpiPassPercentSetEditDTO GetKpiPassPercentSetByGID(string gid);

        [OperationContract]
        void SaveKpiPassPercentSet(KpiPassPercentSetEditDTO kpiSetDTO);

        /// <summary>
        /// An order report is found by two keys together, ttid and the order gid.
        /// </summary>
        [OperationContract]
        KpiOrderReportEditDTO GetKpiOrderReportById(string ttid, string orderGid);

        [OperationContract]
        KpiShipmentReportEditDTO GetKpiShipmentReportById(string ttid, string shipmentGid);

        /// <summary>
        /// GetConfigImportDtos, marked as the copy interface, returns lists of this same DTO type,
        /// so its results fit this save.
        /// </summary>
        [OperationContract]
        void SaveImportConfig(KpiConfigImportDTO KpiConfig);
        #endregion

        #region 考核模板
        /// <summary>
        /// 查询考核模板列表
        /// </summary>
        /// <param name="searchParameters"></param>
        /// <returns></returns>

        [OperationContract]
        List<AssessmentTemplateQueryDTO> GetAssessmentTemplateQueryList(ref SearchParameters searchParameters);
        #endregion

        #region 新增KPI
        /// <summary>
        /// 保存考核模板
        /// </summary>
        /// <param name="assessmentTemplate"></param>
        [OperationContract]
        void SaveAssessmentTemplate(AssessmentTemplateEditDTO assessmentTemplate);
        #endregion

        #region 根据GID获取考核模板
        /// <summary>
        /// 根据GID获取考核模板
        /// </summary>
        /// <param name="tempGID"></param>
        [OperationContract]
        AssessmentTemplateEditDTO GetAssessmentTemplateByGID(string tempGID);

        #endregion

        #region  扣款主表


        //==========================34.2.1扣款主表接口 start ====================================

        /// <summary>
        /// 业务对象：KpiChargeback
        /// 接口编码：34.2.1
        /// 功能名称：保存扣款主表
        /// 接口描述：保存扣款主表（KPI扣款／赔付_主表）
        /// </summary>
        /// <param name="chargeback"></param>
        [OperationContract]
        void SaveChargeback(ChargebackEditDTO chargeback);
        //=======================34.2.1扣款主表接口 end ===========================
        #endregion

        #region 扣款单
        /// <summary>
        /// 查询扣款单列表
        /// </summary>
        /// <param name="searchParameters"></param>
        /// <returns></returns>

        [OperationContract]
        List<ChargebackQueryDTO> GetChargebackQueryList(ref SearchParameters searchParameters);

        /// <summary>
        /// Addresses one chargeback line by gid together with a decimal lineID and returns the edit
        /// DTO type that SaveChargeback accepts.
        /// </summary>
        [OperationContract]
        ChargebackEditDTO GetChargebackByGID(string gid,decimal lineID);

        /// <summary>
        /// UpdateChargebackHistoryStatus below sets one status on history records, which are passed
        /// as a single gids string.
        /// </summary>
        [OperationContract]
        List<ChargebackHistoryQueryDTO> GetChargebackHistoryQueryList(ref SearchParameters searchParameters);

        /// <summary>
        /// 更新扣款历史状态
        /// </summary>
        /// <param name="gids"></param>
        /// <param name="status"></param>

        [OperationContract]
        void UpdateChargebackHistoryStatus(string gids, string status);

        /// <summary>
        /// 车队考核
        /// </summary>
        [OperationContract]
        void AssessmentServiceProvider(AssessmentTemplateQueryDTO tpl);
        /// <summary>
        /// 客户考核
        /// </summary>
        [OperationContract]
        void AssessmentCustomer(AssessmentTemplateQueryDTO tpl);

        /// <summary>
        /// 回单考核
        /// </summary>
        [OperationContract]
        void AssessmentPod(List<string> orderGIDs);
            /// <summary>
            /// 考核运单
            /// </summary>
            /// <param name="shipmentGID"></param>
        [OperationContract]
        void AssessmentShipment(List<string> shipmentGID);

        /// <summary>
        /// KPI复制接口
        /// </summary>
        /// <param name="searchParameters"></param>
        /// <returns></returns>
        [OperationContract]
        List<KpiConfigImportDTO> GetConfigImportDtos(SearchParameters searchParameters);
        #endregion

        #region 新增KPI赔付-扣款设置

        /// <summary>
        /// Lists KPI compensation chargeback settings; the single-record pair below addresses a
        /// setting by gid plus a decimal lineID.
        /// </summary>
        [OperationContract]
        List<KpiConfigChargeBackDetailQueryDTO> GetConfigChargeBackDetailQueryList(ref SearchParameters searchParameters);
        /// <summary>
        /// Returns the same edit DTO type that SaveConfigChargeBackDetail accepts.
        /// </summary>
        [OperationContract]
        KpiConfigChargeBackDetailEditDTO GetConfigChargeBackDetailByGID(string gid, decimal lineID);

        [OperationContract]
        void SaveConfigChargeBackDetail(KpiConfigChargeBackDetailEditDTO chargeback);
        #endregion
        /// <summary>
        /// Takes the same gid and lineIDs string pair as DeleteChargeback, but acts on the KPI
        /// chargeback settings.
        /// </summary>
        [OperationContract]
        void DeleteKPIConfigChargeback(string gid,string lineIDs);

        /// <summary>
        /// Returns a decimal computed from a quality-problem record and two dates; both dates are
        /// DateTime?, so either may be sent as null.
        /// </summary>
        [OperationContract]
        decimal CalServiceProviderProcess(QualityProblemEditDTO qbDto, DateTime? planedDate, DateTime? actualDate);
    }
}
