namespace Demo.Entity
{
    /// <summary>
    /// Settlement info of a pre-settlement or settlement reply: the ids that a cancellation
    /// carries back, and the totals.
    /// </summary>
    public class SettlementInfo
    {
        /// <summary>
        /// 结算ID
        /// </summary>
        public string setl_id { get; set; }

        /// <summary>
        /// 就诊ID
        /// </summary>
        public string mdtrt_id { get; set; }

        /// <summary>
        /// 人员编号
        /// </summary>
        public string psn_no { get; set; }

        /// <summary>
        /// 医疗费总额
        /// </summary>
        public decimal medfee_sumamt { get; set; }

        /// <summary>
        /// 基金支付总额
        /// </summary>
        public decimal fund_pay_sumamt { get; set; }

        /// <summary>
        /// 个人账户支出
        /// </summary>
        public decimal acct_pay { get; set; }

        /// <summary>
        /// 个人现金支出
        /// </summary>
        public decimal psn_cash_pay { get; set; }
    }

    /// <summary>
    /// One fund's share of a settlement.
    /// </summary>
    public class SettlementFundItem
    {
        /// <summary>
        /// 基金支付类型
        /// </summary>
        public string fund_pay_type { get; set; }

        /// <summary>
        /// 基金支付金额
        /// </summary>
        public decimal fund_payamt { get; set; }
    }

    /// <summary>
    /// How one fee line of a settlement splits.
    /// </summary>
    public class DetailCutInfo
    {
        /// <summary>
        /// 费用明细流水号
        /// </summary>
        public string feedetl_sn { get; set; }

        /// <summary>
        /// 明细项目费用总额
        /// </summary>
        public decimal det_item_fee_sumamt { get; set; }

        /// <summary>
        /// 全自费金额
        /// </summary>
        public decimal fulamt_ownpay_amt { get; set; }

        /// <summary>
        /// 先行自付金额
        /// </summary>
        public decimal preselfpay_amt { get; set; }

        /// <summary>
        /// 符合政策范围金额
        /// </summary>
        public decimal inscp_scp_amt { get; set; }
    }
}
