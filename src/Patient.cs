using System;

namespace Demo.Entity
{
    /// <summary>
    /// Patient details returned by the service, grouped into base, insurance and identity parts.
    /// </summary>
    public class PersonInfoOutput
    {
        public PersonBaseInfo baseinfo { get; set; }

        public InsuredInfo insuinfo { get; set; }

        public IdentityInfo idetinfo { get; set; }
    }

    /// <summary>
    /// One identity record of the person; begntime and endtime bound the period it applies.
    /// </summary>
    public class IdentityInfo
    {
        public string psn_idet_type { get; set; }

        public string psn_type_lv { get; set; }

        public string memo { get; set; }

        public DateTime begntime { get; set; }

        public DateTime endtime { get; set; }
    }
}
