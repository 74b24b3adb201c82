namespace Demo.Entity
{
    /// <summary>
    /// Card reading result: the patient details plus the card number, card serial and temporary
    /// visit token.
    /// </summary>
    public class CardReadOutput : PersonInfoOutput
    {
        /// <summary>
        /// 卡号
        /// </summary>
        public string cardno { get; set; }

        /// <summary>
        /// 卡序列号
        /// </summary>
        public string card_sn { get; set; }

        /// <summary>
        /// 临时就诊凭证
        /// </summary>
        public string ecToken { get; set; }
    }
}
