/*
 * Checks the request and reply message types by round-tripping them through Newtonsoft.Json:
 * requests are serialized and inspected by their wire names, and replies are deserialized from
 * literal JSON. Several tests feed a reply into the next request, such as the sign-in serial into
 * sign-out or settlement identifiers into a cancellation, to show that the fields line up across
 * messages.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Demo.Entity.Tests
{
    /// <summary>
    /// Each job's messages as a client sends and reads them with Newtonsoft.Json.
    /// </summary>
    public class MessageTests
    {
        /// <summary>
        /// Serializes a request and reparses it as a JObject, so tests read fields by their JSON
        /// names rather than through the C# type.
        /// </summary>
        private static JObject Wire(object request) => JObject.Parse(JsonConvert.SerializeObject(request));

        /// <summary>
        /// Deserializes a reply string into the message type, and members absent from the JSON keep
        /// their defaults.
        /// </summary>
        private static T Read<T>(string reply) => JsonConvert.DeserializeObject<T>(reply);

        /// <summary>
        /// Shared settlement summary embedded in three reply tests; its setl_id, mdtrt_id and
        /// psn_no values (T1, M7, P1) are what the cancellation assertions expect back.
        /// </summary>
        private const string SetlInfo = """{"setl_id":"T1","mdtrt_id":"M7","psn_no":"P1","medfee_sumamt":100.5,"fund_pay_sumamt":60,"acct_pay":30.5,"psn_cash_pay":10}""";

        [Fact]
        public void SignInThenSignOutWithTheSignInSerial()
        {
            Assert.Equal("127.0.0.1", (string)Wire(new SignInInput { opter_no = "op01", mac = "00-11", ip = "127.0.0.1" })["ip"]);
            // The reply's time string is parsed into a DateTime, so the assertion compares a value
            // rather than text.
            var signedIn = Read<SignInOutput>("""{"sign_time":"2026-12-15 08:30:00","sign_no":"S123"}""");
            Assert.Equal(new DateTime(2026, 12, 15, 8, 30, 0), signedIn.sign_time);
            Assert.Equal("S123", (string)Wire(new SignOutInput { sign_no = signedIn.sign_no, opter_no = "op01" })["sign_no"]);
            // Only the hour is checked, which is 17 from the 17:00:05 time string.
            Assert.Equal(17, Read<SignOutOutput>("""{"sign_time":"2026-12-15 17:00:05"}""").sign_time.Hour);
        }

        [Fact]
        public void CardReadReplyCarriesCardAndPersonParts()
        {
            var card = Read<CardReadOutput>("""
                {"cardno":"C001","card_sn":"SN9","ecToken":"tok",
                 "baseinfo":{"psn_no":"P1","certno":"1101","psn_name":"张三","brdy":"1990-01-01 00:00:00"},
                 "insuinfo":{"balc":1234.56,"insutype":"310","insuplc_admdvs":"110100"},
                 "idetinfo":{"psn_idet_type":"2","endtime":"2026-12-31 23:59:59"}}
                """);
            Assert.Equal(("C001", "SN9", "tok"), (card.cardno, card.card_sn, card.ecToken));
            // The birth date parses to a DateTime, so its Year gives 1990.
            Assert.Equal(("P1", "张三", 1990), (card.baseinfo.psn_no, card.baseinfo.psn_name, card.baseinfo.brdy.Year));
            Assert.Equal((1234.56m, "310"), (card.insuinfo.balc, card.insuinfo.insutype));
            Assert.Equal(("2", 31), (card.idetinfo.psn_idet_type, card.idetinfo.endtime.Day));
        }

        [Fact]
        public void OutpatientRegistrationReplyIsCarriedByItsCancellation()
        {
            var reg = Read<OutpatientRegistrationOutput>("""{"mdtrt_id":"M7","psn_no":"P1","ipt_otp_no":"O42"}""");
            // The cancellation reuses the three identifiers from the registration reply unchanged.
            var cancel = Wire(new OutpatientRegistrationCancellationInput { psn_no = reg.psn_no, mdtrt_id = reg.mdtrt_id, ipt_otp_no = reg.ipt_otp_no });
            Assert.Equal(("P1", "M7", "O42"), ((string)cancel["psn_no"], (string)cancel["mdtrt_id"], (string)cancel["ipt_otp_no"]));
        }

        [Fact]
        public void FileUploadSendsTheDataAsBase64()
        {
            // Newtonsoft.Json writes a byte array as a base64 string, so the three bytes come back
            // as the four-character text asserted here.
            Assert.Equal("AQL/", (string)Wire(new FileUploadInput { file_data = new byte[] { 1, 2, 255 }, filename = "a.zip" })["file_data"]);
        }

        [Fact]
        public void FileDownloadRequestHasItsWireNames()
        {
            var download = Wire(new FileDownloadInput { file_query_no = "Q9", filename = "b.txt", fixmedins_code = "H001" });
            Assert.Equal(("Q9", "H001"), ((string)download["file_query_no"], (string)download["fixmedins_code"]));
        }

        [Fact]
        public void InstitutionInfoRequestHasItsWireNames()
        {
            var info = Wire(new MedInsInfoInput { fixmedins_type = "1", fixmedins_name = "某医院", fixmedins_code = "H001" });
            Assert.Equal(("1", "某医院"), ((string)info["fixmedins_type"], (string)info["fixmedins_name"]));
        }

        [Fact]
        public void OutpatientPreSettlementReplyIsCarriedByTheSettlementCancellation()
        {
            // Uses a $$ raw string so that single braces stay literal JSON while the doubled-brace
            // hole inserts SetlInfo.
            var pre = Read<OutpatientPreSettlementOutput>($$"""
                {"settleInfo":{{SetlInfo}},"settleDetail":[{"fund_pay_type":"310100","fund_payamt":50},{"fund_pay_type":"320100","fund_payamt":10}]}
                """);
            Assert.Equal((100.5m, 30.5m), (pre.settleInfo.medfee_sumamt, pre.settleInfo.acct_pay));
            // Index 1 checks the second fund entry, which shows that the order of the JSON array
            // is kept in the list.
            Assert.Equal(("320100", 10m), (pre.settleDetail[1].fund_pay_type, pre.settleDetail[1].fund_payamt));
            var cancel = Wire(new OutpatientSettlementCancellationInput { setl_id = pre.settleInfo.setl_id, mdtrt_id = pre.settleInfo.mdtrt_id, psn_no = pre.settleInfo.psn_no });
            Assert.Equal(("T1", "M7", "P1"), ((string)cancel["setl_id"], (string)cancel["mdtrt_id"], (string)cancel["psn_no"]));
        }

        [Fact]
        public void PharmacyPreSettlementReplyReadsInfoFundsAndCuts()
        {
            var pre = Read<PharmacyPreSettlementOutput>($$"""
                {"setlinfo":{{SetlInfo}},"setldetail":[{"fund_payamt":15},{"fund_payamt":5}],
                 "detlcutinfo":[{"feedetl_sn":"F1","det_item_fee_sumamt":20,"inscp_scp_amt":17},{"feedetl_sn":"F2"}]}
                """);
            // fund_pay_sumamt comes from the shared SetlInfo, where it is 60.
            Assert.Equal(60m, pre.setlinfo.fund_pay_sumamt);
            // ConvertAll projects each detail's fund_payamt, giving 15 and 5 in array order.
            Assert.Equal(new[] { 15m, 5m }, pre.setldetail.ConvertAll(f => f.fund_payamt));
            Assert.Equal(("F1", 20m, 17m), (pre.detlcutinfo[0].feedetl_sn, pre.detlcutinfo[0].det_item_fee_sumamt, pre.detlcutinfo[0].inscp_scp_amt));
            // The second cut entry carries only feedetl_sn, and the test reads just that field, so
            // its absent amounts are not asserted.
            Assert.Equal("F2", pre.detlcutinfo[1].feedetl_sn);
        }

        [Fact]
        public void PharmacySettlementRequestCarriesDrugInfoAndLines()
        {
            // The second drug line sets only feedetl_sn, which checks that a sparse line still
            // serializes into the drugdetail array.
            var request = Wire(new PharmacySettlementInput
            {
                druginfo = new DrugInfo { psn_no = "P1", mdtrt_cert_no = "C001", medfee_sumamt = 30m },
                drugdetail = new List<DrugDetail> { new DrugDetail { feedetl_sn = "F1", cnt = 2, pric = 10m }, new DrugDetail { feedetl_sn = "F2" } },
            });
            Assert.Equal(("C001", 30m), ((string)request["druginfo"]["mdtrt_cert_no"], (decimal)request["druginfo"]["medfee_sumamt"]));
            Assert.Equal(("F1", 2m, 10m), ((string)request["drugdetail"][0]["feedetl_sn"], (decimal)request["drugdetail"][0]["cnt"], (decimal)request["drugdetail"][0]["pric"]));
            Assert.Equal("F2", (string)request["drugdetail"][1]["feedetl_sn"]);
        }

        [Fact]
        public void PharmacySettlementReplyIsCarriedByItsCancellation()
        {
            // Here setldetail is a single object, unlike the array in the pre-settlement reply,
            // while detlcutinfo stays a list.
            var setl = Read<PharmacySettlementOutput>($$"""
                {"setlinfo":{{SetlInfo}},"setldetail":{"fund_pay_type":"310100","fund_payamt":20},"detlcutinfo":[{"preselfpay_amt":2}]}
                """);
            Assert.Equal((20m, 2m), (setl.setldetail.fund_payamt, setl.detlcutinfo[0].preselfpay_amt));
            // The cancellation takes setl_id, mdtrt_id and psn_no straight from setlinfo, which
            // are T1, M7 and P1 from SetlInfo.
            var cancel = Wire(new PharmacySettlementCancelInput { setl_id = setl.setlinfo.setl_id, mdtrt_id = setl.setlinfo.mdtrt_id, psn_no = setl.setlinfo.psn_no });
            Assert.Equal(("T1", "M7", "P1"), ((string)cancel["setl_id"], (string)cancel["mdtrt_id"], (string)cancel["psn_no"]));
        }
    }
}
