using System;
using System.Data;
using FT.GenericBL;
using OdinManager;

namespace FT.TradingBL
{
    /// <summary>
    /// An order of the user, retrieved by its gateway order number, and its cancellation through the order controller.
    /// </summary>
    public class OrderDetails
    {
        private readonly User _objUser;

        public string GatewayOrderNo { get; private set; }
        public string Status { get; private set; }
        public bool SuccessfullyRetrieved { get; private set; }

        public OrderDetails(string strGatewayOrderNo, User objUser, bool bIsMobile)
        {
            _objUser = objUser;
            GatewayOrderNo = strGatewayOrderNo;
            try
            {
                foreach (DataRow dr in OdinTables.Read(objUser.UserInfo.OMConString, "Orders").Rows)
                {
                    if (dr["GatewayOrderNo"].ToString() == strGatewayOrderNo && dr["UserId"].ToString() == objUser.UserId)
                    {
                        Status = dr["Status"].ToString();
                        SuccessfullyRetrieved = true;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteLog("OrderDetails", "OrderDetails", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
            }
        }

        /// <summary>Hands the cancellation of the order to the order controller's queue; true when it was cancelled.</summary>
        public bool SubmitOrderForCancellation(string strOCMsmqPath, string strBSEPartType)
        {
            return OrderController.CancelOrder(strOCMsmqPath, _objUser.UserId, GatewayOrderNo);
        }
    }
}
