/*
 * Parse feeds receipt bytes to the parser that ManagerOrderInputParser returns for a port, chunk
 * by chunk through SaveReadDataAndParsing, and catches the order through the _notify event. The
 * theory runs one receipt layout per parser type and checks the phone number and address read from
 * it; the facts cover raw frame bytes, an end marker in a later read, short landline numbers,
 * amounts, pay types and external keys. The last serial test links COM7 and POS7 with socat in a
 * per-process working folder, switches the parsing version to 1 and a config to listen on COM7,
 * and sets the version back to 2 and the config off in finally.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using TelsaVan.ShopUserPc.Controller;
using TelsaVan.ShopUserPc.Object;
using TelsaVan.ShopUserPc.Parser;
using Xunit;

namespace ShopUserPc.Tests
{
    /// <summary>
    /// Order input from a POS printer port: a receipt of each POS type's layout through the parser
    /// that the order-input controller sets up for that type, and a receipt written to the port
    /// (a socat pty pair) becoming an order.
    /// </summary>
    public class OrderInputTests
    {
        /// <summary>
        /// As the controller does with a port's bytes: the parser the manager picks for the port
        /// takes the bytes until a receipt is complete and then reports the order it read.
        /// </summary>
        private static ObjOrder Parse(ParserOrderInputBase.PARSER_TYPE type, byte[] data)
        {
            // COM9 names no real port here; it only has to be the same in AddParser and GetParser.
            ManagerOrderInputParser manager = new ManagerOrderInputParser();
            ParserOrderInputBase added = ControllerOrderInput.ObtainParser(type);
            ObjOrder order = null;
            // Only the last notified order is kept; the cast expects every notification to carry
            // an ObjOrder.
            added._notify += (sender, what, obj) => order = (ObjOrder)obj;
            manager.AddParser("COM9", type, added);

            // Bytes go to whichever parser GetParser returns; the order is seen only if that
            // parser raises the _notify subscribed to above.
            ParserOrderInputBase parser = manager.GetParser("COM9", data, 0, data.Length);
            bool isDone = false;
            // Each call reports how many bytes it used and the next call gets the rest: of 120
            // bytes, a call using 80 moves offset to 80 and passes 40. A call using 0 or less ends
            // the loop, so a parser that stops taking bytes cannot hang the test; isDone is
            // carried along but never stops the loop.
            for (int offset = 0; offset < data.Length;)
            {
                int used = parser.SaveReadDataAndParsing(data, offset, data.Length - offset, ref isDone);
                if (used <= 0) break;
                offset += used;
            }
            // null when no order was reported for these bytes.
            return order;
        }

        [Theory]
        [InlineData(ParserOrderInputBase.PARSER_TYPE.BAEMIN, "\u001B@[고객용]\n사전결제 여부: O\n배달주소 : 서울 구로구 34\n연락처 : 010-8200-4444\n\u001Bi", "01082004444", "서울 구로구 34")]
        [InlineData(ParserOrderInputBase.PARSER_TYPE.YOGIYO, "\u001B!0배\0달 주\0소\n(지번)서울 영등포구 35\n------------------\n연\0락\0처: 010-8200-5555\n\u001DV\u0001", "01082005555", "서울 영등포구 35")]
        [InlineData(ParserOrderInputBase.PARSER_TYPE.DOMINO, "배달자용\n배달지주소 : 서울 종로구 1\n고  객 TEL : 010-2345-6789\n", "01023456789", "서울 종로구 1")]
        [InlineData(ParserOrderInputBase.PARSER_TYPE.TWOSOME, "[배달 주문서]\n[배달주소] 서울 중구 1\n(도로명) 서울 세종대로 1\n------------\n[안심번호]\n050-1234-5678\n", "05012345678", "서울 중구 1")]
        [InlineData(ParserOrderInputBase.PARSER_TYPE.AGARAM, "주방용전표(배달용)\n주  문  코  드 : 12\n------------------------------------------\n☎: 010-1234-5678 (일반)\n금액: 31,000원 ( - 0원 쿠폰 ) = 31,000원\n------------------------------------------\n서울 강남구 1\n------------------------------------------\n", "01012345678", "서울 강남구 1")]
        [InlineData(ParserOrderInputBase.PARSER_TYPE.YOGIYO2, "배달주소:\n(지번)서울 영등포구 36\n------------------------------------------\n연락처: 010-8200-6666\n", "01082006666", "서울 영등포구 36")]
        [InlineData(ParserOrderInputBase.PARSER_TYPE.SPC, "주 소 지 : 서울 양천구 33\n연 락 처 : 010-8200-3333\n", "01082003333", "서울 양천구 33")]
        [InlineData(ParserOrderInputBase.PARSER_TYPE.FOODCAFE, "주 방 주 문 서\n", "", "")]
        [InlineData(ParserOrderInputBase.PARSER_TYPE.SMILEPOS, "배달주문(신규) - 배달자용\n주문번호 : 5\n배달주소 : 서울 마포구 2\n고객전화 : 010-1111-2222\n", "01011112222", "서울 마포구 2")]
        [InlineData(ParserOrderInputBase.PARSER_TYPE.FUSECRM, "배달 주문전표 \n결제방식\n후불카드\n배달주소:\n서울 용산구 3\n연락처:\n010-3333-4444\n", "010-3333-4444", "서울 용산구 3")]
        [InlineData(ParserOrderInputBase.PARSER_TYPE.HOLLYSCOFFEE, "배달 주문전표 \n주문  채널 : 요기요\n주문  채널 : 할리스APP\n배달주소:\n서울 용산구 4\n연락처:\n010-3333-5555\n", "010-3333-5555", "서울 용산구 4")]
        [InlineData(ParserOrderInputBase.PARSER_TYPE.OKPOS, "\u001B@배달전표\n전화번호: 010-5555-1111\n주    소: 서울 성동구 5\n--------------------\n\u001Bi", "01055551111", "서울 성동구 5")]
        [InlineData(ParserOrderInputBase.PARSER_TYPE.FOODTECH, "\u001B@[고객용]\n발신전화: 010-5555-2222\n배달주소: 서울 성동구 6\n--------------------\n\u001Bi", "01055552222", "서울 성동구 6")]
        [InlineData(ParserOrderInputBase.PARSER_TYPE.NETPOS, "\u001B@[매장명]\n받 을  금 액 8,000\n전화번호: 010-5555-3333\n주    소: 서울 성동구 7\n--------------------\n\u001Bi", "01055553333", "서울 성동구 7")]
        [InlineData(ParserOrderInputBase.PARSER_TYPE.UPR_CLOUD_POS, "영수증\n주소 :\n주소 : 서울 중랑구 8\n전화번호 :\n전화번호 : 010-6000-1111\n", "01060001111", "서울 중랑구 8")]
        [InlineData(ParserOrderInputBase.PARSER_TYPE.MOMSTOUCH, "배달주문서\n전화번호 : 010-6000-2222\n지번주소 : 서울 중랑구 9\n-------------\n", "010-6000-2222", "서울 중랑구 9")]
        [InlineData(ParserOrderInputBase.PARSER_TYPE.HUDADAQ, "영수증\n주    소:\n주    소: 서울 중랑구 10\n전    화:\n전    화: 010-6000-3333\n", "01060003333", "서울 중랑구 10")]
        [InlineData(ParserOrderInputBase.PARSER_TYPE.CUBEPOS, "계 산 서\n수신번호 : 010-7000-2222 고객명 : 홍\n주소 : 서울 강북구 12\n", "01070002222", "서울 강북구 12")]
        [InlineData(ParserOrderInputBase.PARSER_TYPE.FUMPOS, "배달 주문전표\n배달주소:\n서울 강북구 13\n연락처:\n010-7000-3333\n", "010-7000-3333", "서울 강북구 13")]
        [InlineData(ParserOrderInputBase.PARSER_TYPE.SOLBIPOS, "배 달 전 표\n연락처: 010-7000-4444\n배달주소: 서울 강북구 14\n요청사항: 없음\n", "01070004444", "서울 강북구 14")]
        [InlineData(ParserOrderInputBase.PARSER_TYPE.WAWACALL, "[배달전표]\nTel :\nTel :\n\n010-7000-1111\nTel :\n\n\n서울 강북구\n11\n", "01070001111", "서울 강북구 11")]
        [InlineData(ParserOrderInputBase.PARSER_TYPE.POSFEED, "\u001B@0001\n고객연락처: 010-8000-1111\n\u001D!\0서울 노원구 15\n\u001B@", "01080001111", "서울 노원구 15")]
        [InlineData(ParserOrderInputBase.PARSER_TYPE.DONBERSHU, "\u001B@계 산 서\n고객정보\n\u0018◐ 홍 / 010-8000-2222\n\u0018◐서울 노원구 16\n-------\n\u001Bi", "01080002222", "서울 노원구 16")]
        [InlineData(ParserOrderInputBase.PARSER_TYPE.DONBERSHU2, "\u001B@계 산 서\n고객정보\n\u0018◐ 홍 / 010-8000-3333\n\u0018◐서울 노원구 17\n-------\nVA", "01080003333", "서울 노원구 17")]
        [InlineData(ParserOrderInputBase.PARSER_TYPE.SHOPANGEL, "\u001B@\u001Ba0서울 도봉구 18\n\u001Ba0서울 도봉로 18\n\u001Ba0010-8000-4444\n\u001Bi", "01080004444", "서울 도봉구 18")]
        [InlineData(ParserOrderInputBase.PARSER_TYPE.DELGEN, "\u001B@배 달 전 표\u001BdNo: t___00054C3\u001Bd      01-01 12:00\u001B!\u001Bd☎ 010-8000-5555 \u001Bd서울 도봉구 19\u001B!\u001Bd\u0010\u001Bd\u001Bi", "01080005555", "서울 도봉구 19")]
        [InlineData(ParserOrderInputBase.PARSER_TYPE.BANANAPOS, "★배달전표\nNO: 21\n◐ 010-8000-6666\n◐ 서울 은평구 20\n======================\n", "01080006666", "서울 은평구 20")]
        [InlineData(ParserOrderInputBase.PARSER_TYPE.BAEDALLOVE_ALL, "\u001B@주    소: 서울 서대문구 21\n전    화: 010-8000-7777\n\u001Bi", "01080007777", "서울 서대문구 21")]
        [InlineData(ParserOrderInputBase.PARSER_TYPE.BAEDALLOVE_EXCEPT_BAEMIN, "\u001B@주    소: 서울 서대문구 21\n전    화: 010-8000-8888\n\u001Bi", "01080008888", "서울 서대문구 21")]
        [InlineData(ParserOrderInputBase.PARSER_TYPE.FIRSTDATA_ALL, "배달(\n\u001D!서울 관악구 22\n\u001D!010-8100-1111\n", "01081001111", "서울 관악구 22")]
        [InlineData(ParserOrderInputBase.PARSER_TYPE.FIRSTDATA_EXCEPT_BAEMIN, "배달전표\n전화번호: 010-8100-2222\n주    소: 서울 관악구 23\n--------------------\n", "01081002222", "서울 관악구 23")]
        [InlineData(ParserOrderInputBase.PARSER_TYPE.LOTTE_YO, "\u001Ba1주문번호: 7\n결제방법: 카드\n전화번호: 010-8100-3333\n배달주소: 서울 동작구 24\n----------------------\n\u0001", "01081003333", "서울 동작구 24")]
        [InlineData(ParserOrderInputBase.PARSER_TYPE.BASKINROBBINS, "연 락 처 : 010-8100-5555\n주 소 지 : 서울 송파구 26\n-------------------\n", "01081005555", "서울 송파구 26")]
        [InlineData(ParserOrderInputBase.PARSER_TYPE.BONDOSIRAC, " 배달\n@메 뉴 명\n연 락 처 : 010-8100-6666\n지번주소 : 서울 송파구 27\n도로명주소 : 서울 송파대로 27\n", "01081006666", "서울 송파구 27")]
        [InlineData(ParserOrderInputBase.PARSER_TYPE.POS_MASTER, "전화번호: 010-2222-3333\n주소: 부산시 해운대구 우동 5\n요청사항: 벨X\n결제: 현금\n합계: 9,000\n", "01022223333", "부산시 해운대구 우동 5")]
        [InlineData(ParserOrderInputBase.PARSER_TYPE.POPS_POS, "청구금액: 10,000\n전화 번호 : 010-8100-7777\n도로명 주소 : 서울 강동구 28\n지번 주소 : 서울 강동구 29\n주문메시지 : 없음\n━━━━━━━━━━━━\n", "01081007777", "서울 강동구 29")]
        [InlineData(ParserOrderInputBase.PARSER_TYPE.WEBPOS_CALVIVIO, "배달주문\n주문번호: 77\n연락처: 010-4444-5555\n주소: 대구시 중구 1\n요청사항: 빨리\n결제방법: 선결제\n합계: 20,000\n", "01044445555", "대구시 중구 1")]
        [InlineData(ParserOrderInputBase.PARSER_TYPE.MPOS, "[고객용]\nTEL : 010-1234-5678\n주소 : 서울시 강남구 역삼동 1\n  101동 202호\n요청사항 : 문앞\n결제 : 카드\n합계 : 15,000\n주문번호 : 0001\n", "01012345678", "서울시 강남구 역삼동 1 101동 202호")]
        [InlineData(ParserOrderInputBase.PARSER_TYPE.SUBWAY, "주문번호 : S-9\n고객전화 : 010-6666-7777\n배달주소 : 인천시 남동구 2\n요청사항 : 없음\n결제수단 : 카드\n총 합계 : 12,500\n", "01066667777", "인천시 남동구 2")]
        [InlineData(ParserOrderInputBase.PARSER_TYPE.EASYPOS, "[ 배달영수증 ]\n[고객  주소] 서울 강동구 30\n[식별  번호] 010-8100-8888\n주문자: 홍\n", "01081008888", "서울 강동구 30")]
        [InlineData(ParserOrderInputBase.PARSER_TYPE.UNIONPOS, "\u001B@핸드폰:: 010-8200-1111\n주      소:: 서울 강서구 31\n--------------------\n\u001Bi", "01082001111", "서울 강서구 31")]
        [InlineData(ParserOrderInputBase.PARSER_TYPE.CNTTECH_MRPIZZA, "전화 : 010-8200-2222\n주    소 : 서울 강서구 32\n--------------------\n", "01082002222", "서울 강서구 32")]
        [InlineData(ParserOrderInputBase.PARSER_TYPE.YOGIYO, "\u001B!0배\0달 주\0소\n\u001BE\u0001(지번)서울 영등포구 38\u001BE\0\n------------------\n연\0락\0처: 010-8200-8888\n\u001DV\u0001", "01082008888", "서울 영등포구 38")]
        [InlineData(ParserOrderInputBase.PARSER_TYPE.YOGIYO2, "주문 번호: 555-515\n결제 방법:카드\n요청 사항: 문앞\n------------------------------------------\n배달 주소:\n(지번)서울 영등포구 37\n연락처: 010-8200-7777\n------------------------------------------\n", "01082007777", "서울 영등포구 37")]
        public void ReceiptOfEachPosTypeBecomesAnOrder(ParserOrderInputBase.PARSER_TYPE type, string receipt, string telNum, string address)
        {
            // Every receipt in this file is turned into bytes with Encoding.Default, so its Korean
            // text reaches the parser in that encoding.
            ObjOrder order = Parse(type, Encoding.Default.GetBytes(receipt));

            Assert.NotNull(order);
            Assert.Equal(telNum, order.arv_person_tel_num);
            // The address is trimmed first, so spaces left by a layout do not count.
            Assert.Equal(address, order.arv_locate_address.Trim());
        }

        [Fact]
        public void BurgerKingReceiptFramedByItsStartAndEndBytesBecomesAnOrder()
        {
            // the frame opens on "[" and the first byte of the printer's Korean code page
            byte[] receipt = new byte[] { 0x5b, 0xc1 }.Concat(Encoding.Default.GetBytes("\n고객 배달지 주소\n서울 송파구 25\n고객 전화번호\n010-8100-4444\n\u0002\r\n\u0002\r\n\u0002\r\n\u0002\r\n")).ToArray();

            // The start bytes are joined as raw bytes ahead of the encoded text, so they reach the
            // parser as given rather than through the encoding.
            ObjOrder order = Parse(ParserOrderInputBase.PARSER_TYPE.BUGERKING, receipt);

            Assert.Equal("01081004444", order.arv_person_tel_num);
            // Unlike the theory, the address is compared without trimming.
            Assert.Equal("서울 송파구 25", order.arv_locate_address);
        }

        [Fact]
        public void ReceiptWhoseCutCommandComesInALaterReadBecomesAnOrder()
        {
            // the POS sends the slip, then the cut command (the end marker) in a write of its own
            ParserOrderInputBase parser = ControllerOrderInput.ObtainParser(ParserOrderInputBase.PARSER_TYPE.OKPOS);
            // The parser is used on its own, without the manager, and keeps its buffered state
            // between the two calls.
            ObjOrder order = null;
            parser._notify += (sender, what, obj) => order = (ObjOrder)obj;
            // isDone is shared by both reads through ref, and the count each call returns is
            // ignored.
            bool isDone = false;
            foreach (string read in new[] { "\u001B@배달전표\n전화번호: 010-5555-1111\n주    소: 서울 성동구 5\n--------------------\n", "\u001Bi" })
            {
                byte[] buf = new byte[1024];
                // Each read is encoded into a fresh 1024-byte buffer and only the byte count
                // GetBytes returns is passed on.
                int len = Encoding.Default.GetBytes(read, 0, read.Length, buf, 0);
                parser.SaveReadDataAndParsing(buf, 0, len, ref isDone);
            }

            // The order can only appear after the second read brings the end marker.
            Assert.NotNull(order);
            Assert.Equal("01055551111", order.arv_person_tel_num);
        }

        [Fact]
        public void BananaposSlipWithASeoulLandlineBecomesAnOrder()
        {
            // A two-digit area code gives a nine-digit number once the dashes go, two shorter than
            // a mobile number.
            ObjOrder order = Parse(ParserOrderInputBase.PARSER_TYPE.BANANAPOS, Encoding.Default.GetBytes("★배달전표\nNO: 21\n◐ 02-123-4567\n◐ 서울 은평구 20\n======================\n"));

            Assert.Equal("021234567", order.arv_person_tel_num);
            Assert.Equal("서울 은평구 20", order.arv_locate_address.Trim());
        }

        [Fact]
        public void PosfeedSlipWithABlankLineAfterTheAddressKeepsItsPaymentAndTotal()
        {
            // The blank line after the address must not end the parse before the pay-type and
            // total lines: 카드 is expected as CARD and 12,000원 as 12000.
            ObjOrder order = Parse(ParserOrderInputBase.PARSER_TYPE.POSFEED, Encoding.Default.GetBytes("\u001B@0001\n고객연락처: 010-8000-1111\n\u001D!\0서울 노원구 15\n\n결제수단 카드\n총결제금액 12,000원\n\u001B@"));

            Assert.Equal((int)ObjOrder.CUSTOMER_PAY_TYPE.CARD, order.customer_pay_type_cd);
            Assert.Equal(12000, order.customer_cost);
        }

        [Fact]
        public void ReceiptWrittenToTheOrderInputPortBecomesAnOrder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "orderinput" + Process.GetCurrentProcess().Id);
            Directory.CreateDirectory(dir);
            string oldDir = Environment.CurrentDirectory;
            // The socat links COM7 and POS7 are created in this folder because it is the working
            // directory when socat starts.
            Environment.CurrentDirectory = dir;
            // the POS prints on POS7; the program listens on COM7 (version 1: two-way port link)
            Process socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=COM7 pty,raw,echo=0,link=POS7") { UseShellExecute = false });
            PoolConfigOrderInput configs = new PoolConfigOrderInput(4);
            ControllerOrderInput controller = new ControllerOrderInput();
            try
            {
                // The wait for the links sits inside try, so the config, version and folder are
                // still restored if anything after it throws.
                for (int i = 0; i < 50 && !(File.Exists("COM7") && File.Exists("POS7")); i++) Thread.Sleep(100);
                // Set before the configs are loaded and saved; finally sets 2 whatever the version
                // was before.
                SetOrderInputParsingVersion(1);
                configs.LoadObjectAll();
                ObjConfigOrderInput config = configs.GetObject(0);
                config.IS_USE_CONNECT = true;
                config.input_type = ((int)ParserOrderInputBase.PARSER_TYPE.SUBWAY).ToString();
                // No link named COM6 is made in the folder; the receipt written to POS7 is
                // expected through the listened COM7.
                config.input_port_num = "COM6";
                config.listen_port_num = "COM7";
                config.listen_port_baud = 9600;
                config.conn_print_port_num = "";
                configs.SaveObjectAll();

                ObjOrder order = null;
                ManualResetEvent received = new ManualResetEvent(false);
                controller._notify += (sender, what, obj) =>
                {
                    switch ((ControllerOrderInput.ORDER_INPUT_NOTIFY_WHAT)what)
                    {
                        case ControllerOrderInput.ORDER_INPUT_NOTIFY_WHAT.RAW_DATA_STREAM:
                            controller.ReleaseOrderInputSerialRawDataBufObj((ObjOrderInputSerialRawDataBuf)obj);
                            break;
                        case ControllerOrderInput.ORDER_INPUT_NOTIFY_WHAT.ORDER_OBJECT:
                            order = (ObjOrder)obj;
                            received.Set();
                            break;
                    }
                };
                controller.StartListen();
                // One connected input port is expected, the listened COM7.
                Assert.Equal(1, controller._ConnectedInputPortCount);

                File.WriteAllBytes("POS7", Encoding.Default.GetBytes("주문번호 : S-9\n고객전화 : 010-6666-7777\n배달주소 : 인천시 남동구 2\n결제수단 : 카드\n"));

                // Up to 20 seconds for the order handed over from the controller's notification.
                Assert.True(received.WaitOne(20000));
                Assert.Equal("01066667777", order.arv_person_tel_num);
                Assert.Equal("인천시 남동구 2", order.arv_locate_address);
                Assert.Equal((int)ObjOrder.CUSTOMER_PAY_TYPE.CARD, order.customer_pay_type_cd);
                // The external key is expected as FT- followed by the receipt's order number S-9.
                Assert.Equal("FT-S-9", order.extern_data_string);
            }
            finally
            {
                controller.StopListen();
                configs.GetObject(0).IS_USE_CONNECT = false;
                configs.SaveObjectAll();
                SetOrderInputParsingVersion(2);
                socat.Kill();
                // The working directory is restored before its folder is deleted.
                Environment.CurrentDirectory = oldDir;
                Directory.Delete(dir, true);
            }
        }

        // the program's setting of the order-input version (ModelProgramSetup is internal to the program)
        private static void SetOrderInputParsingVersion(int version)
        {
            // Assembly.GetType returns null for an unknown name, and Invoke gets null as its
            // target because the method is static.
            typeof(ControllerOrderInput).Assembly.GetType("TelsaVan.ShopUserPc.Model.ModelProgramSetup")
                .GetMethod("SaveOrderInputParsingVersion").Invoke(null, new object[] { version });
        }

        [Fact]
        public void AgaramReceiptAmountIsTheAmountBeforeTheCouponNote()
        {
            ObjOrder order = Parse(ParserOrderInputBase.PARSER_TYPE.AGARAM, Encoding.Default.GetBytes("주방용전표(배달용)\n주  문  코  드 : 12\n------------------------------------------\n☎: 010-1234-5678 (일반)\n금액: 31,000원 ( - 0원 쿠폰 ) = 31,000원\n------------------------------------------\n서울 강남구 1\n------------------------------------------\n"));

            // Both amounts on the line are 31,000, so 31000 also rules out taking the coupon's 0.
            Assert.Equal(31000, order.customer_cost);
        }

        [Fact]
        public void SlipsOfFiveLayoutsGiveThePayTypeAmountPhoneAndKeyTheyPrint()
        {
            // BananaPOS bill: the card line comes after the delivery-fee line
            Assert.Equal((int)ObjOrder.CUSTOMER_PAY_TYPE.CARD, Parse(ParserOrderInputBase.PARSER_TYPE.BANANAPOS, Encoding.Default.GetBytes("◐ 계 산 서 ◑\n주문: 2024-03-05 14:07\n◐ 010-8000-6666\n◐ 서울 은평구 20\n----------\n주문금액: 23,500\n배달료: 2,000\n카    드: 25,500\n합계: 25,500\n")).customer_pay_type_cd);
            // Delgen: a Seoul landline is shorter than 13 characters
            Assert.Equal("021234567", Parse(ParserOrderInputBase.PARSER_TYPE.DELGEN, Encoding.Default.GetBytes("\u001B@배 달 전 표\u001BdNo: t___00054C3\u001Bd      01-01 12:00\u001B!\u001Bd☎ 02-123-4567\u001Bd서울 도봉구 19\u001B!\u001Bd\u0010\u001Bd\u001Bi")).arv_person_tel_num);
            // CubePos: the total is printed above the pay type
            ObjOrder order = Parse(ParserOrderInputBase.PARSER_TYPE.CUBEPOS, Encoding.Default.GetBytes("계 산 서\n주문번호 : 183\n합계금액 :     13600\n결제예정수단:          카드\n수신번호 : 010-7000-2222 고객명 : 홍\n주소 : 서울 강북구 12\n"));
            // The total is read as 13600 despite the run of spaces before it.
            Assert.Equal(13600, order.customer_cost);
            Assert.Equal((int)ObjOrder.CUSTOMER_PAY_TYPE.CARD, order.customer_pay_type_cd);
            // MomsTouch: the amount has a thousands comma
            Assert.Equal(15000, Parse(ParserOrderInputBase.PARSER_TYPE.MOMSTOUCH, Encoding.Default.GetBytes("배달주문서\n받을금액          15,000\n전화번호 : 010-6000-2222\n지번주소 : 서울 중랑구 9\n-------------\n")).customer_cost);
            // OKPOS: an order at 14:07 is keyed 1407, not 0207 as one at 2:07 in the morning
            Assert.Equal("OK-112403051407", Parse(ParserOrderInputBase.PARSER_TYPE.OKPOS, Encoding.Default.GetBytes("\u001B@배달전표\n전화번호: 010-5555-1111\n주문시각: 2024-03-05 14:07\n주    소: 서울 성동구 5\n--------------------\n\u001Bi")).extern_data_string);
            // UnionPOS: the key holds the minute the slip was read (on a 24-hour clock)
            DateTime before = DateTime.Now;
            string key = Parse(ParserOrderInputBase.PARSER_TYPE.UNIONPOS, Encoding.Default.GetBytes("\u001B@핸드폰:: 010-8200-1111\n주      소:: 서울 강서구 31\n--------------------\n\u001Bi")).extern_data_string;
            // The key is "UP-11" followed by ten digits in yyMMddHHmm form; the clock is taken
            // before and after the parse, so a parse that crosses into a new minute still matches
            // one of the two.
            Assert.Contains(key, new[] { "UP-11" + before.ToString("yyMMddHHmm"), "UP-11" + DateTime.Now.ToString("yyMMddHHmm") });
        }
    }
}
