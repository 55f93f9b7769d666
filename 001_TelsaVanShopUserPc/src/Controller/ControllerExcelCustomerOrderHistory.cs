/*
 * Turns order rows from a DataTable into an Excel sheet. The constructor stores the rows and the
 * two search bounds, and MakeExcel starts an Excel application and passes it to MakeExcelSheet,
 * which works from these shared fields. The private helpers format a row's requested date and
 * time, total its costs and draw black lines on a range's four outer edges.
 */
using System;
using System.Data;
using Microsoft.Office.Interop.Excel;
using System.Windows.Forms;
using TelsaVan.ShopUserPc.Object;
using System.Drawing;
using Lanlabex.Utility;

namespace TelsaVan.ShopUserPc.Controller
{
    partial class ControllerExcelCustomerOrderHistory
    {
        private Microsoft.Office.Interop.Excel.Application _xlApp;

        private int _searchDf;
        private int _searchDt;

        private System.Data.DataTable _dt;

        private ObjCompany _company = new ObjCompany();
        private ObjCompanyFranchiseInfo _franchiseInfo = new ObjCompanyFranchiseInfo();
        private ObjCompanyAccountList _objOrderCompanyCustomerReceiptsAccountList = new ObjCompanyAccountList();

        public ControllerExcelCustomerOrderHistory(int searchDf, int searchDt, System.Data.DataTable dt)
        {
            _searchDf = searchDf;
            _searchDt = searchDt;

            _dt = dt;
        }

        public bool MakeExcel()
        {
            _xlApp = new Microsoft.Office.Interop.Excel.Application();
            if (_xlApp == null)
            {
                return false;
            }

            MakeExcelSheet(_xlApp);

            return true;

        }

        public void OpenExcel()
        {


        }

        private String GetCustRequestDateTime(DataRow dr)
        {
            int iCustRequestDate = KnUtil.GetDataRowInt32(dr, "customer_request_date");
            int iCustRequestTime = KnUtil.GetDataRowInt32(dr, "customer_request_time");
            // The time keeps the hour in the hundreds, so 1430 gives hour 14; an hour of 1 (times
            // 100 to 199) leads to the date plus fixed text rather than a clock time.
            int iCustRequestHour = (iCustRequestTime / 100);

            // A zero date returns a fixed label, and the time is not used at all.
            if (iCustRequestDate == 0)
            {
                return "즉시";
            }
            else if (1 == iCustRequestHour)
            {
                DateTime rdt = KnUtil.GetDateTimeFromYMD(iCustRequestDate);
                return rdt.ToString("MM-dd 오전중");
            }
            else
            {
                DateTime rdt = KnUtil.GetDateTimeFromYMDHM(iCustRequestDate, iCustRequestTime);
                return rdt.ToString("MM-dd HH:mm");
            }
        }

        /// <summary>
        /// Adds the base and additional customer cost columns of the row, e.g. 30000 + 5000 gives
        /// 35000.
        /// </summary>
        private int GetCustCost(DataRow dr)
        {
            int iCustCost = KnUtil.GetDataRowInt32(dr, "customer_cost");
            int iCustAdditionalCost = KnUtil.GetDataRowInt32(dr, "customer_additional_cost");

            return iCustCost + iCustAdditionalCost;
        }

        private void SetAllBorders(Microsoft.Office.Interop.Excel.Borders borders)
        {
            borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            // ColorTranslator.ToOle converts the .NET colour to the OLE colour number that Excel's
            // Borders.Color takes.
            borders.Color = ColorTranslator.ToOle(Color.Black);
        }
    }
}
