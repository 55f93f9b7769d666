/*
 * Builds receipt-printer slips for shop calls, table orders and delivery orders, and writes them
 * as raw bytes to serial printers. SetupPrinterFromConfig reads two port settings from
 * ModelProgramSetup and keeps one open device per distinct port name in a dictionary. Each Print
 * method builds one text buffer with printer control strings from PrinterDefine: an order slip, a
 * kitchen slip, or both, each ending with feed lines and a cut. The buffer is then sent to every
 * open device. Setup, release and every send lock on one object, so devices are not added or
 * closed while data is being written to them.
 */
using Lanlabex.Utility;
using Callalio.PcLibrary;
using TelsaVan.ShopUserPc.Object;
using TelsaVan.ShopUserPc.Printer;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace TelsaVan.ShopUserPc.Controller
{
    /// <summary>
    /// Owns the open printer devices and formats slips for them; SetupPrinterFromConfig must run
    /// first, or sends find an empty dictionary and write nothing.
    /// </summary>
    public class ControllerMyPrinter
    {
        /// <summary>
        /// Holds the text last stored through SetLastErrorMessage; it stays null until something
        /// calls that setter.
        /// </summary>
        private string _lastErrorMsg;

        /// <summary>
        /// Stores the message for later reads through GetLastErrorMessage; each call overwrites the
        /// previous message.
        /// </summary>
        protected void SetLastErrorMessage(string errorMsg)
        {
            this._lastErrorMsg = errorMsg;
        }

        /// <summary>
        /// Returns the message from the latest SetLastErrorMessage call, or null if it was never
        /// called.
        /// </summary>
        public string GetLastErrorMessage()
        {
            return this._lastErrorMsg;
        }

        /// <summary>
        /// Guards every read and change of _dicPrinter, so setup, release and sends do not run over
        /// each other.
        /// </summary>
        object _lockPrinter = new object();
        /// <summary>
        /// Supplies the font-size strings and the byte-length trimming used to lay out each slip's
        /// columns.
        /// </summary>
        PrinterDefine _objprint = new PrinterDefine();
        /// <summary>
        /// Maps a configured port name to its opened device; the key check before Add keeps a port
        /// that appears in both settings from being opened twice.
        /// </summary>
        Dictionary<string, MyPrintDeviceBase> _dicPrinter = new Dictionary<string, MyPrintDeviceBase>();

        /// <summary>
        /// Rebuilds the device set from the current configuration: it closes everything first, then
        /// opens port 1 and port 2 when each passes the name check. It expects both port settings
        /// to be non-null, because their Length is read before any null test.
        /// </summary>
        public void SetupPrinterFromConfig()
        {
            // Releasing first lets this method be called again after the settings change: devices
            // from the old configuration are closed rather than kept next to the new ones.
            ReleasePrinter();

            // A print type of 0 leaves no devices open, because the release above has already run;
            // every later send then writes nothing.
            if (0 == Model.ModelProgramSetup.Instance._printType)
                return;

                // A port is opened only when its name starts with "COM" and is not "COM0".
                if (3 <= Model.ModelProgramSetup.Instance._printPort1.Length
                    && Model.ModelProgramSetup.Instance._printPort1.Substring(0, 3).ToUpper().Equals("COM")
                    && false == Model.ModelProgramSetup.Instance._printPort1.ToUpper().Equals("COM0"))
                {
                    // The port name is also the dictionary key, so SendRawDataToDeivce(printName,
                    // ...) must be given this exact string to reach the device.
                    string printName = Model.ModelProgramSetup.Instance._printPort1;
                    if (null != printName && 0 < printName.Length)
                    {
                        lock (this._lockPrinter)
                        {
                            // Skipping a name that is already present means that if port 2 repeats
                            // port 1, only the first device is opened.
                            if (!this._dicPrinter.ContainsKey(printName))
                            {
                                MyPrintDeviceSerialCommon printer = new MyPrintDeviceSerialCommon(MyPrintDeviceBase.PRINTER_TYPE.SERIAL, Model.ModelProgramSetup.Instance._printPort1);
                                printer.OpenPrinter(Model.ModelProgramSetup.Instance._printPort1, Model.ModelProgramSetup.Instance._printPort1Rate);
                                // The key is checked again just before Add, because Add on a
                                // Dictionary throws if the key already exists.
                                if (!this._dicPrinter.ContainsKey(printName))
                                    this._dicPrinter.Add(printName, printer);
                            }
                        }
                    }
                }
                // Port 2 goes through the same checks as port 1 and uses its own baud-rate
                // setting, _printPort2Rate.
                if (3 <= Model.ModelProgramSetup.Instance._printPort2.Length
                    && Model.ModelProgramSetup.Instance._printPort2.Substring(0, 3).ToUpper().Equals("COM")
                    && false == Model.ModelProgramSetup.Instance._printPort2.ToUpper().Equals("COM0"))
                {
                    string printName = Model.ModelProgramSetup.Instance._printPort2;
                    if (null != printName && 0 < printName.Length)
                    {
                        lock (this._lockPrinter)
                        {
                            if (!this._dicPrinter.ContainsKey(printName))
                            {
                                MyPrintDeviceSerialCommon printer = new MyPrintDeviceSerialCommon(MyPrintDeviceBase.PRINTER_TYPE.SERIAL, Model.ModelProgramSetup.Instance._printPort2);
                                printer.OpenPrinter(Model.ModelProgramSetup.Instance._printPort2, Model.ModelProgramSetup.Instance._printPort2Rate);
                                if (!this._dicPrinter.ContainsKey(printName))
                                    this._dicPrinter.Add(printName, printer);
                            }
                        }
                    }
                }

        }

        /// <summary>
        /// Closes each open device and then empties the dictionary under the lock, so no send can
        /// reach a device while it is being closed.
        /// </summary>
        public void ReleasePrinter()
        {
            lock (this._lockPrinter)
            {
                if (0 < this._dicPrinter.Count)
                {
                    foreach (MyPrintDeviceBase item in this._dicPrinter.Values)
                    {
                        // ClosePrinter runs on each device before Clear drops the references,
                        // because after Clear the devices can no longer be reached from here.
                        item.ClosePrinter();
                    }
                    this._dicPrinter.Clear();
                }
            }
        }

        /// <summary>
        /// Builds the order slip and/or the kitchen slip for a call, based on the two configuration
        /// flags, and sends both in one buffer. It returns false only when an exception is caught
        /// and logged; returning true does not mean that any device was open to receive the data.
        /// </summary>
        public bool PrintShopCall(ObjShopCall callObj, DataTable itemDt, string countryOfOrigin)
        {
            StringBuilder sb = new StringBuilder();
            try
            {
                // startHtml and endHtml are the ConvertFontSize(1,2) and ConvertFontSize(1,1)
                // control strings; each title or row placed between them is closed with the (1,1)
                // setting.
                string startHtml = _objprint.ConvertFontSize(1, 2);
                string endHtml = _objprint.ConvertFontSize(1, 1);

                #region Print order
                string payType = "";
                // The four column widths are byte counts: 21 + 8 + 5 + 8 = 42, the same width as
                // the dashed separator lines, so each item row fills one separator width.
                int lineOneLength = 21;
                int cntLength = 8;
                int price1Length = 5;
                int price2Length = 8;
                int space1Length = 0;
                int space2Length = 0;
                int space3Length = 0;
                int space4Length = 0;

                int sumPrice = 0;

                //payType
                payType = "";
                // customer_pay_type_cd 0 picks the cash label and 1 the card label; any other
                // value, including negatives, falls through to the prepaid label.
                if (0 == callObj.customer_pay_type_cd)
                {
                    payType = "현   금 : ";
                }
                else if (1 == callObj.customer_pay_type_cd)
                {
                    payType = "카   드 : ";
                }
                else
                {
                    payType = "선   불 : ";
                }


                // The order slip is built only when _isUsePrintOrder is set; the kitchen block
                // below is checked on its own, so a buffer can hold zero, one or two slips.
                if (Model.ModelProgramSetup.Instance._isUsePrintOrder)
                {
                    sumPrice = 0;
                    //print start
                    sb.Append(PrinterDefine.InitializePrinter +
                        PrinterDefine.BoldOn + startHtml +
                        "주문서[" + callObj.call_id.ToString() + "]" +
                        endHtml + PrinterDefine.BoldOff + "\n\r");

                    sb.Append("------------------------------------------\n\r");
                    sb.Append("고객연락처: " + callObj.caller_id + "\n\r");
                    sb.Append("고객주소: " + callObj.arv_locate_address + " " + callObj.arv_locate_memo + "\n\r");
                    sb.Append("비    고: " + "\n\r");
                    sb.Append("주문메모: " + callObj.customer_request_memo + "\n\r");
                    sb.Append("------------------------------------------\n\r");
                    sb.Append("일시: " + callObj.call_datetime.ToString("yyyy-MM-dd HH:mm:ss") + "\n\r");
                    sb.Append("------------------------------------------\n\r");
                    sb.Append("상품명                   단가 수량    금액\n\r");



                    // Each row of itemDt must have the view_seq, shop_product_name,
                    // shop_product_qty and shop_product_price columns; a missing column throws,
                    // and the catch then returns false with nothing sent.
                    for (int index = 0; index < itemDt.Rows.Count; index++)
                    {
                        // view_seq "1" and "2" add a marker before the product name; every other
                        // value, including an empty cell, adds nothing.
                        string tempGsGbn = itemDt.Rows[index]["view_seq"].ToString();
                        //1:할인상품 2:서비스상품 3:옵션상품 4:일반상품
                        if (tempGsGbn == "1")
                        {
                            tempGsGbn = "*할인)";
                        }
                        else if (tempGsGbn == "2")
                        {
                            tempGsGbn = "*서비스)";
                        }
                        else
                        {
                            tempGsGbn = "";
                        }
                        string itemName = tempGsGbn + itemDt.Rows[index]["shop_product_name"].ToString();

                        int tempPrice = 0;
                        // The unit price is derived as total price divided by quantity, using
                        // integer division: 15000 for 3 gives 5000, 10000 for 3 gives 3333. A
                        // quantity of 0 leaves the unit price at 0, so nothing is divided by zero.
                        if (KnUtil.ParseInt32(itemDt.Rows[index]["shop_product_qty"].ToString()) != 0)
                            tempPrice = KnUtil.ParseInt32(itemDt.Rows[index]["shop_product_price"].ToString()) / KnUtil.ParseInt32(itemDt.Rows[index]["shop_product_qty"].ToString());
                        string unitPrices = KnUtil.FormatMoney(tempPrice);
                        string cnts = KnUtil.FormatMoney(KnUtil.ParseInt32(itemDt.Rows[index]["shop_product_qty"].ToString()));
                        int tempAmount = KnUtil.ParseInt32(itemDt.Rows[index]["shop_product_price"].ToString());
                        string amouts = KnUtil.FormatMoney(tempAmount);

                        {
                            // Widths are measured as bytes under Encoding.Default rather than
                            // characters, since Korean text can take more than one byte per
                            // character. A field that reaches or passes its column width is handed
                            // to TrimStringWithLengthOfByte with that width.
                            if (lineOneLength <= Encoding.Default.GetBytes(itemName).Length)
                            {
                                itemName = _objprint.TrimStringWithLengthOfByte(itemName, lineOneLength);
                            }
                            if (cntLength <= Encoding.Default.GetBytes(unitPrices).Length)
                            {
                                unitPrices = _objprint.TrimStringWithLengthOfByte(unitPrices, cntLength);
                            }
                            if (price1Length <= Encoding.Default.GetBytes(cnts).Length)
                            {
                                cnts = _objprint.TrimStringWithLengthOfByte(cnts, price1Length);
                            }
                            if (price2Length <= Encoding.Default.GetBytes(amouts).Length)
                            {
                                amouts = _objprint.TrimStringWithLengthOfByte(amouts, price2Length);
                            }

                            // After trimming, each field is padded to its column width with
                            // spaces: the name on the right, the three numbers on the left, so the
                            // numbers line up. For example, a 4-byte name gets 17 spaces to reach
                            // 21, and a 5-byte amount gets 3 spaces in front to reach 8.
                            space1Length = lineOneLength - Encoding.Default.GetBytes(itemName).Length;
                            itemName += "".PadLeft(space1Length);
                            space2Length = cntLength - Encoding.Default.GetBytes(unitPrices).Length;
                            unitPrices = "".PadLeft(space2Length) + unitPrices;
                            space3Length = price1Length - Encoding.Default.GetBytes(cnts).Length;
                            cnts = "".PadLeft(space3Length) + cnts;
                            space4Length = price2Length - Encoding.Default.GetBytes(amouts).Length;
                            amouts = "".PadLeft(space4Length) + amouts;

                            // Rows end with "\n\r" like every other line of the slip, so the
                            // line-ending order stays the same across the buffer.
                            sb.Append(itemName + unitPrices + cnts + amouts + "\n\r");
                            // The total adds each row's full price, not unit price times quantity,
                            // so the remainder lost in the division above still counts toward the
                            // sum.
                            sumPrice += tempAmount;
                        }
                    }

                    sumPrice.ToString().PadRight(7);

                    sb.Append("------------------------------------------\n\r");
                    // The order slip shows the sum twice: once here, right-aligned, and once on
                    // the payment line below. PadLeft(40) counts characters, not bytes as the row
                    // padding does.
                    string sumstr = "합   계: " + KnUtil.FormatMoney(sumPrice);
                    sb.Append(PrinterDefine.BoldOn + sumstr.PadLeft(40, ' ') + "\n\r");

                    // BoldOn is sent before the sum line and BoldOff only after the payment line,
                    // so both lines print bold.
                    sb.Append(payType + KnUtil.FormatMoney(sumPrice) + "원" + PrinterDefine.BoldOff + "\n\r");
                    //원산지 정보
                    if(countryOfOrigin!=null&& 0 < countryOfOrigin.Length) {
                        // The origin block is printed only for a non-empty countryOfOrigin string;
                        // the text is written as given, with one line break added after it.
                        sb.Append("------------------------------------------\n\r");
                        sb.Append("원산지: " + "\n\r");
                        sb.Append(countryOfOrigin);
                        sb.Append("\n\r");
                        sb.Append("------------------------------------------\n\r");
                    }
                    // The trailing feed lines depend on the configured print type and come before
                    // Cut, so the last printed line can leave the printer before the paper is cut.
                    sb.Append(GetLastSpace());
                        sb.Append(PrinterDefine.Cut);

                }
                #endregion

                #region Print kitchen
                // The kitchen slip repeats the header but prints rows with name and quantity only,
                // with no prices.
                if (Model.ModelProgramSetup.Instance._isUsePrintKitchen)
                {
                    // The sum is reset so the kitchen total covers only its own rows and does not
                    // add to the order slip's sum.
                    sumPrice = 0;
                    sb.Append(PrinterDefine.InitializePrinter +
                        PrinterDefine.BoldOn +
                        startHtml +
                        "주방[" + callObj.call_id.ToString() + "]" +
                        endHtml + PrinterDefine.BoldOff + "\n\r");

                    sb.Append("------------------------------------------\n\r");
                    sb.Append("고객연락처: " + callObj.caller_id + "\n\r");
                    sb.Append("고객주소:" + callObj.arv_locate_address + " " + callObj.arv_locate_memo + "\n\r");
                    sb.Append("비고:" + "\n\r");
                    sb.Append("주문메모:" + callObj.customer_request_memo + "\n\r");
                    sb.Append("------------------------------------------\n\r");
                    sb.Append("일시: " + callObj.call_datetime.ToString("yyyy-MM-dd HH:mm:ss") + "\n\r");
                    sb.Append("------------------------------------------\n\r");
                    for (int index = 0; index < itemDt.Rows.Count; index++)
                    {
                        string tempGsGbn = itemDt.Rows[index]["view_seq"].ToString();
                        //1:할인상품 2:서비스상품 3:옵션상품 4:일반상품
                        if (tempGsGbn == "1")
                        {
                            tempGsGbn = "*할인)";
                        }
                        else if (tempGsGbn == "2")
                        {
                            tempGsGbn = "*서비스)";
                        }
                        else
                        {
                            tempGsGbn = "";
                        }
                        string itemName = tempGsGbn + itemDt.Rows[index]["shop_product_name"].ToString();
                        string cnts = KnUtil.FormatMoney(KnUtil.ParseInt32(itemDt.Rows[index]["shop_product_qty"].ToString()));
                        int tempAmount = KnUtil.ParseInt32(itemDt.Rows[index]["shop_product_price"].ToString());
                        string amouts = KnUtil.FormatMoney(tempAmount);

                        {
                            // The kitchen name column is widened to 34 bytes because the price
                            // columns are dropped; 34 + 5 gives 39-byte rows.
                            lineOneLength = 34;

                            if (lineOneLength <= Encoding.Default.GetBytes(itemName).Length)
                            {
                                itemName = _objprint.TrimStringWithLengthOfByte(itemName, lineOneLength);
                            }
                            if (price1Length <= Encoding.Default.GetBytes(cnts).Length)
                            {
                                cnts = _objprint.TrimStringWithLengthOfByte(cnts, price1Length);
                            }

                            space1Length = lineOneLength - Encoding.Default.GetBytes(itemName).Length;
                            itemName += "".PadLeft(space1Length);
                            space3Length = price1Length - Encoding.Default.GetBytes(cnts).Length;
                            cnts = "".PadLeft(space3Length) + cnts;

                            // Each kitchen row is wrapped in bold and the (1,2) font-size string,
                            // not just the title.
                            sb.Append(PrinterDefine.BoldOn + startHtml + itemName + cnts + endHtml + PrinterDefine.BoldOff + "\n\r");
                            sumPrice += tempAmount;
                        }
                    }


                    sb.Append("------------------------------------------\n\r");
                    // The kitchen total reuses the payType label chosen from customer_pay_type_cd
                    // above.
                    sb.Append(PrinterDefine.BoldOn + startHtml + payType + KnUtil.FormatMoney(sumPrice) + "원" + endHtml + PrinterDefine.BoldOff + "\n\r");

                    sb.Append(GetLastSpace());
                        sb.Append(PrinterDefine.Cut);
                }
                #endregion

                byte[] buff = null;
                // The whole buffer is encoded once with Encoding.Default, turned into a hex string
                // by BitConverter with the dashes removed, and passed to
                // KnUtil.HexStringToByteArray. The result is the byte array that is sent.
                buff = KnUtil.HexStringToByteArray(BitConverter.ToString(Encoding.Default.GetBytes(sb.ToString())).Replace("-", string.Empty));
                // One call sends both slips to every open device; with no devices open, nothing is
                // written and the method still returns true.
                this.SendRawDataToDeivce(buff, 0, buff.Length);
            }
            catch (Exception ex)
            {
                // Only the exception message is logged; the caller sees just false, and nothing is
                // sent for that call.
                Callalio.PcLibrary.KnLog.writeLog(ex.Message);
                return false;
            }

            return true;
        }


        /// <summary>
        /// Prints slips for a table caption with no customer data: the customer fields stay empty,
        /// the caption goes into the remarks line, and the time shown is the local time when the
        /// slip is built.
        /// </summary>
        public bool PrintTableCaption(string tableCaption, DataTable itemDt)
        {
            StringBuilder sb = new StringBuilder();
            try
            {
                string startHtml = _objprint.ConvertFontSize(1, 2);
                string endHtml = _objprint.ConvertFontSize(1, 1);

                #region Print order
                string payType = "";
                int lineOneLength = 21;
                int cntLength = 8;
                int price1Length = 5;
                int price2Length = 8;
                int space1Length = 0;
                int space2Length = 0;
                int space3Length = 0;
                int space4Length = 0;

                int sumPrice = 0;
      


                // Same row layout and column widths as PrintShopCall; the differences are the
                // header fields and the payment line.
                if (Model.ModelProgramSetup.Instance._isUsePrintOrder)
                {
                    sumPrice = 0;
                    //print start
                    sb.Append(PrinterDefine.InitializePrinter +
                        PrinterDefine.BoldOn + startHtml +
                        "주문서" +
                        endHtml + PrinterDefine.BoldOff + "\n\r");

                    sb.Append("------------------------------------------\n\r");
                    sb.Append("고객연락처: " + "\n\r");
                    sb.Append("고객주소: " + "\n\r");
                    sb.Append("비    고: " + tableCaption + "\n\r");
                    sb.Append("주문메모: " + "\n\r");
                    sb.Append("------------------------------------------\n\r");
                    // DateTime.Now is read separately for each slip, so when both print, their
                    // times can differ by the time taken between the two reads.
                    sb.Append("일시: " + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\n\r");
                    sb.Append("------------------------------------------\n\r");
                    sb.Append("상품명                   단가 수량    금액\n\r");



                    for (int index = 0; index < itemDt.Rows.Count; index++)
                    {
                        string tempGsGbn = itemDt.Rows[index]["view_seq"].ToString();
                        //1:할인상품 2:서비스상품 3:옵션상품 4:일반상품
                        if (tempGsGbn == "1")
                        {
                            tempGsGbn = "*할인)";
                        }
                        else if (tempGsGbn == "2")
                        {
                            tempGsGbn = "*서비스)";
                        }
                        else
                        {
                            tempGsGbn = "";
                        }
                        string itemName = tempGsGbn + itemDt.Rows[index]["shop_product_name"].ToString();

                        int tempPrice = 0;
                        if (KnUtil.ParseInt32(itemDt.Rows[index]["shop_product_qty"].ToString()) != 0)
                            tempPrice = KnUtil.ParseInt32(itemDt.Rows[index]["shop_product_price"].ToString()) / KnUtil.ParseInt32(itemDt.Rows[index]["shop_product_qty"].ToString());
                        string unitPrices = KnUtil.FormatMoney(tempPrice);
                        string cnts = KnUtil.FormatMoney(KnUtil.ParseInt32(itemDt.Rows[index]["shop_product_qty"].ToString()));
                        int tempAmount = KnUtil.ParseInt32(itemDt.Rows[index]["shop_product_price"].ToString());
                        string amouts = KnUtil.FormatMoney(tempAmount);

                        {
                            if (lineOneLength <= Encoding.Default.GetBytes(itemName).Length)
                            {
                                itemName = _objprint.TrimStringWithLengthOfByte(itemName, lineOneLength);
                            }
                            if (cntLength <= Encoding.Default.GetBytes(unitPrices).Length)
                            {
                                unitPrices = _objprint.TrimStringWithLengthOfByte(unitPrices, cntLength);
                            }
                            if (price1Length <= Encoding.Default.GetBytes(cnts).Length)
                            {
                                cnts = _objprint.TrimStringWithLengthOfByte(cnts, price1Length);
                            }
                            if (price2Length <= Encoding.Default.GetBytes(amouts).Length)
                            {
                                amouts = _objprint.TrimStringWithLengthOfByte(amouts, price2Length);
                            }

                            space1Length = lineOneLength - Encoding.Default.GetBytes(itemName).Length;
                            itemName += "".PadLeft(space1Length);
                            space2Length = cntLength - Encoding.Default.GetBytes(unitPrices).Length;
                            unitPrices = "".PadLeft(space2Length) + unitPrices;
                            space3Length = price1Length - Encoding.Default.GetBytes(cnts).Length;
                            cnts = "".PadLeft(space3Length) + cnts;
                            space4Length = price2Length - Encoding.Default.GetBytes(amouts).Length;
                            amouts = "".PadLeft(space4Length) + amouts;

                            sb.Append(itemName + unitPrices + cnts + amouts + "\n\r");
                            sumPrice += tempAmount;
                        }
                    }

                    sumPrice.ToString().PadRight(7);

                    sb.Append("------------------------------------------\n\r");
                    string sumstr = "합   계: " + KnUtil.FormatMoney(sumPrice);
                    // Here the sum line is padded to 42 characters and is not bold, unlike the
                    // 40-character bold sum line in PrintShopCall.
                    sb.Append(sumstr.PadLeft(42, ' ') + "\n\r");

                    payType = "";
                    // The payment label is fixed here rather than chosen from a pay type code,
                    // because this method is given no pay type.
                    payType = "금   액 : ";
                    sb.Append(payType + KnUtil.FormatMoney(sumPrice) + "원  \n\r");

                    sb.Append(GetLastSpace());
                        sb.Append(PrinterDefine.Cut);
                }
                #endregion

                #region Print kitchen
                // The kitchen block uses the same 34 + 5 row layout as in PrintShopCall.
                if (Model.ModelProgramSetup.Instance._isUsePrintKitchen)
                {
                    sumPrice = 0;
                    sb.Append(PrinterDefine.InitializePrinter +
                        PrinterDefine.BoldOn +
                        startHtml +
                        "주방" +
                        endHtml + PrinterDefine.BoldOff + "\n\r");

                    sb.Append("------------------------------------------\n\r");
                    sb.Append("고객연락처:" + "\n\r");
                    sb.Append("고객주소:" + "\n\r");
                    sb.Append("비    고: " + tableCaption + "\n\r");
                    sb.Append("주문메모:" + "\n\r");
                    sb.Append("------------------------------------------\n\r");
                    sb.Append("일시: " + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\n\r");
                    sb.Append("------------------------------------------\n\r");
                    for (int index = 0; index < itemDt.Rows.Count; index++)
                    {
                        string tempGsGbn = itemDt.Rows[index]["view_seq"].ToString();
                        //1:할인상품 2:서비스상품 3:옵션상품 4:일반상품
                        if (tempGsGbn == "1")
                        {
                            tempGsGbn = "*할인)";
                        }
                        else if (tempGsGbn == "2")
                        {
                            tempGsGbn = "*서비스)";
                        }
                        else
                        {
                            tempGsGbn = "";
                        }
                        string itemName = tempGsGbn + itemDt.Rows[index]["shop_product_name"].ToString();
                        string cnts = KnUtil.FormatMoney(KnUtil.ParseInt32(itemDt.Rows[index]["shop_product_qty"].ToString()));
                        int tempAmount = KnUtil.ParseInt32(itemDt.Rows[index]["shop_product_price"].ToString());
                        string amouts = KnUtil.FormatMoney(tempAmount);

                        {
                            lineOneLength = 34;

                            if (lineOneLength <= Encoding.Default.GetBytes(itemName).Length)
                            {
                                itemName = _objprint.TrimStringWithLengthOfByte(itemName, lineOneLength);
                            }
                            if (price1Length <= Encoding.Default.GetBytes(cnts).Length)
                            {
                                cnts = _objprint.TrimStringWithLengthOfByte(cnts, price1Length);
                            }

                            space1Length = lineOneLength - Encoding.Default.GetBytes(itemName).Length;
                            itemName += "".PadLeft(space1Length);
                            space3Length = price1Length - Encoding.Default.GetBytes(cnts).Length;
                            cnts = "".PadLeft(space3Length) + cnts;

                            sb.Append(PrinterDefine.BoldOn + startHtml + itemName + cnts + endHtml + PrinterDefine.BoldOff + "\n\r");
                            sumPrice += tempAmount;
                        }
                    }


                    sb.Append("------------------------------------------\n\r");
                    // payType is set only inside the order block, so when _isUsePrintOrder is off
                    // the kitchen total line has no label before the amount.
                    sb.Append(PrinterDefine.BoldOn + startHtml + payType + KnUtil.FormatMoney(sumPrice) + "원" + endHtml + PrinterDefine.BoldOff + "\n\r");

                    sb.Append(GetLastSpace());
                        sb.Append(PrinterDefine.Cut);
                }
                #endregion

                byte[] buff = null;
                buff = KnUtil.HexStringToByteArray(BitConverter.ToString(Encoding.Default.GetBytes(sb.ToString())).Replace("-", string.Empty));
                this.SendRawDataToDeivce(buff, 0, buff.Length);
            }
            catch (Exception ex)
            {
                Callalio.PcLibrary.KnLog.writeLog(ex.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Prints only an order slip for a delivery order, with no item rows: the column heading is
        /// printed, followed directly by the total taken from order.customer_cost. It returns false
        /// only when an exception is caught.
        /// </summary>
        public bool PrintDeliverOrder(ObjOrder order, string countryOfOrigin)
        {
            StringBuilder sb = new StringBuilder();
            try
            {
                string startHtml = _objprint.ConvertFontSize(1, 2);
                string endHtml = _objprint.ConvertFontSize(1, 1);

                #region Order
                string payType = "";
                int sumPrice = 0;

                //payType
                payType = "";
                if (0 == order.customer_pay_type_cd)
                {
                    payType = "현   금 : ";
                }
                else if (1 == order.customer_pay_type_cd)
                {
                    payType = "카   드 : ";
                }
                else
                {
                    payType = "선   불 : ";
                }


                if (Model.ModelProgramSetup.Instance._isUsePrintOrder)
                {
                    sumPrice = 0;
                    //print start
                    sb.Append(PrinterDefine.InitializePrinter +
                        PrinterDefine.BoldOn + startHtml +
                        "주문서[" + order.order_num + "]" +
                        endHtml + PrinterDefine.BoldOff + "\n\r");

                    sb.Append("------------------------------------------\n\r");
                    sb.Append("고객연락처: " + order.arv_person_tel_num + "\n\r");
                    sb.Append("고객주소: " + order.arv_locate_address + " " + order.arv_locate_memo + "\n\r");
                    sb.Append("비    고: " + "\n\r");
                    sb.Append("배달메모: " + order.shop_request_memo + "\n\r");
                    sb.Append("------------------------------------------\n\r");
                    sb.Append("일시: " + order.call_datetime.ToString("yyyy-MM-dd HH:mm:ss") + "\n\r");
                    sb.Append("------------------------------------------\n\r");
                    sb.Append("상품명                   단가 수량    금액\n\r");
                    // The total is not computed from items; it is customer_cost as given on the
                    // order.
                    sumPrice = order.customer_cost;

                    // A separator follows the column heading directly, because this method prints
                    // no item rows between them.
                    sb.Append("------------------------------------------\n\r");
                    string sumstr = "합   계: " + KnUtil.FormatMoney(sumPrice);
                    sb.Append(PrinterDefine.BoldOn + sumstr.PadLeft(40, ' ') + "\n\r");

                    sb.Append(payType + KnUtil.FormatMoney(sumPrice) + "원" + PrinterDefine.BoldOff + "\n\r");
                    //원산지 정보
                    if (countryOfOrigin != null && 0 < countryOfOrigin.Length)
                    {
                        sb.Append("------------------------------------------\n\r");
                        sb.Append("원산지: " + "\n\r");
                        sb.Append(countryOfOrigin);
                        sb.Append("\n\r");
                        sb.Append("------------------------------------------\n\r");
                    }
                    sb.Append(GetLastSpace());
                        sb.Append(PrinterDefine.Cut);

                }
                #endregion


                // When _isUsePrintOrder is off, the builder is empty and a zero-length buffer is
                // passed to the devices.
                byte[] buff = null;
                buff = KnUtil.HexStringToByteArray(BitConverter.ToString(Encoding.Default.GetBytes(sb.ToString())).Replace("-", string.Empty));
                this.SendRawDataToDeivce(buff, 0, buff.Length);
            }
            catch (Exception ex)
            {
                Callalio.PcLibrary.KnLog.writeLog(ex.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Sends to one device by its port name. The name "ALL" sends to every open device, a null
        /// or empty name does nothing, and a name with no open device is ignored without any error.
        /// </summary>
        public void SendRawDataToDeivce(string printName, byte[] dataBuf, int dataOffset, int dataLen)
        {
            if (null == printName || 0 >= printName.Length)
                return;

            // "ALL" is checked before the dictionary lookup, so a port named "ALL" could never be
            // reached on its own through this overload.
            if(printName.Equals("ALL")) {
                SendRawDataToDeivce( dataBuf, dataOffset, dataLen);
                return;
            }
            lock (this._lockPrinter)
            {
                // The lookup and the write happen under the same lock, so ReleasePrinter cannot
                // close this device halfway through the write.
                if (this._dicPrinter.ContainsKey(printName))
                {
                    MyPrintDeviceBase printer = this._dicPrinter[printName];
                    if (null != printer)
                    {
                        printer.PrintRawData(dataBuf, dataOffset, dataLen);
                    }
                }
            }
        }

        /// <summary>
        /// Writes the same bytes, in dictionary order, to every open device while holding the lock;
        /// an exception from one device stops the loop and reaches the caller.
        /// </summary>
        public void SendRawDataToDeivce(byte[] dataBuf, int dataOffset, int dataLen)
        {
            lock (this._lockPrinter)
            {
                // With an empty dictionary, for example before setup or when print type is 0, the
                // data is dropped without any error.
                if (0 < this._dicPrinter.Count)
                {
                    foreach (MyPrintDeviceBase printer in this._dicPrinter.Values)
                    {
                        printer.PrintRawData(dataBuf, dataOffset, dataLen);
                    }
                }
            }
        }

        /// <summary>
        /// 주방프린터, 주문프린터 Cut하기 전 남길 여백
        /// </summary>
        /// <returns></returns>
        private string GetLastSpace()
        {
            string endSpace;
            // Print types 2 and 3 get six line breaks, type 4 gets four, and types 1 and 5 get
            // three. Any other value, including 0, also gets three.
            if (Model.ModelProgramSetup.Instance._printType == 2 || Model.ModelProgramSetup.Instance._printType == 3)
            {
                endSpace = "\n\r\n\r\n\r\n\r\n\r\n\r";
            }
            else if(Model.ModelProgramSetup.Instance._printType == 1 || Model.ModelProgramSetup.Instance._printType == 5)
            {
                endSpace = "\n\r\n\r\n\r";
            }
            else if(Model.ModelProgramSetup.Instance._printType == 4)
            {
                endSpace = "\n\r\n\r\n\r\n\r";
            }
            else
            {
                endSpace = "\n\r\n\r\n\r";
            }

            // The result is added just before PrinterDefine.Cut on each slip, so this count sets
            // the blank space that feeds out before the cut.
            return endSpace;
        }


    }
}
