using System;
using System.Data;
using Microsoft.Office.Interop.Excel;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Object;
using Lanlabex.Utility;

namespace TelsaVan.ShopUserPc.Controller
{
    partial class ControllerExcelCustomerOrderHistory
    {
        private const int XL_CENTER = -4108;
        private const int XL_RIGHT = -4152;

        /// <summary>
        /// 고객 주문내역서: 제목과 기간, 공급자(가맹 본사) 정보, 주문 목록과 합계, 입금 계좌를 한 장에 쓰고 엑셀을 띄운다.
        /// </summary>
        private void MakeExcelSheet(Microsoft.Office.Interop.Excel.Application xlApp)
        {
            int companyId = AppCore.Instance.GetLoginUserCompanyID();
            _company.LoadFromDB(companyId);
            _franchiseInfo.LoadFromDB(companyId);
            _objOrderCompanyCustomerReceiptsAccountList.LoadListFromDB(companyId);

            Workbook workbook = xlApp.Workbooks.Add();
            Worksheet sheet = (Worksheet)workbook.Worksheets[1];
            sheet.Name = "주문내역";

            string[] headers = { "번호", "요청일시", "배달지", "전화번호", "결제", "금액" };
            int lastCol = headers.Length;

            // 제목, 기간
            sheet.Cells[1, 1] = "고객 주문내역";
            dynamic title = sheet.get_Range(sheet.Cells[1, 1], sheet.Cells[1, lastCol]);
            title.Merge();
            title.Font.Bold = true;
            title.Font.Size = 16;
            title.HorizontalAlignment = XL_CENTER;
            sheet.Cells[2, 1] = string.Format("기간 : {0:yyyy-MM-dd} ~ {1:yyyy-MM-dd}", KnUtil.GetDateTimeFromYMD(_searchDf), KnUtil.GetDateTimeFromYMD(_searchDt));

            // 공급자
            int row = 4;
            string companyName = (0 < _franchiseInfo.franchise_company_name.Length) ? _franchiseInfo.franchise_company_name : _company.company_name;
            string[,] supplier = {
                { "상호", companyName },
                { "사업자번호", _franchiseInfo.franchise_biz_num },
                { "대표자", _franchiseInfo.franchise_ceo_name },
                { "전화", _franchiseInfo.franchise_tel_num },
                { "주소", _franchiseInfo.franchise_address },
            };
            for (int i = 0; i < supplier.GetLength(0); i++, row++)
            {
                sheet.Cells[row, 1] = supplier[i, 0];
                sheet.Cells[row, 2] = supplier[i, 1];
                sheet.get_Range(sheet.Cells[row, 2], sheet.Cells[row, lastCol]).Merge();
            }
            Range supplierRange = sheet.get_Range(sheet.Cells[4, 1], sheet.Cells[row - 1, lastCol]);
            SetAllBorders(supplierRange.Borders);

            // 주문 목록
            row++;
            int tableTop = row;
            for (int c = 0; c < lastCol; c++)
            {
                sheet.Cells[row, c + 1] = headers[c];
            }
            dynamic header = sheet.get_Range(sheet.Cells[row, 1], sheet.Cells[row, lastCol]);
            header.Font.Bold = true;
            header.Interior.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.FromArgb(238, 238, 238));
            header.HorizontalAlignment = XL_CENTER;

            int total = 0;
            int num = 0;
            if (_dt != null)
            {
                foreach (DataRow dr in _dt.Rows)
                {
                    row++;
                    num++;
                    int cost = GetCustCost(dr);
                    total += cost;
                    sheet.Cells[row, 1] = num;
                    sheet.Cells[row, 2] = GetCustRequestDateTime(dr);
                    sheet.Cells[row, 3] = KnUtil.GetDataRowString(dr, "arv_locate_address") + " " + KnUtil.GetDataRowString(dr, "arv_locate_memo");
                    sheet.Cells[row, 4] = KnUtil.FormatTelNumber(KnUtil.GetDataRowString(dr, "arv_person_tel_num"));
                    sheet.Cells[row, 5] = ObjOrder.GetCustPayTypeString(KnUtil.GetDataRowInt32(dr, "customer_pay_type_cd"));
                    sheet.Cells[row, 6] = cost;
                }
            }
            row++;
            sheet.Cells[row, 1] = "합계";
            sheet.get_Range(sheet.Cells[row, 1], sheet.Cells[row, lastCol - 1]).Merge();
            sheet.Cells[row, lastCol] = total;
            sheet.get_Range(sheet.Cells[row, 1], sheet.Cells[row, lastCol]).Font.Bold = true;

            dynamic amounts = sheet.get_Range(sheet.Cells[tableTop + 1, lastCol], sheet.Cells[row, lastCol]);
            amounts.NumberFormat = "#,##0";
            amounts.HorizontalAlignment = XL_RIGHT;
            Range tableRange = sheet.get_Range(sheet.Cells[tableTop, 1], sheet.Cells[row, lastCol]);
            SetAllBorders(tableRange.Borders);

            // 입금 계좌
            row += 2;
            foreach (ObjCompanyAccount account in _objOrderCompanyCustomerReceiptsAccountList.list)
            {
                sheet.Cells[row, 1] = "입금계좌";
                sheet.Cells[row, 2] = string.Format("{0} {1} ({2})", account.account_bank_name, account.account_num, account.account_person_name);
                row++;
            }

            sheet.get_Range(sheet.Cells[1, 1], sheet.Cells[row, lastCol]).Columns.AutoFit();
            xlApp.Visible = true;
        }
    }
}
