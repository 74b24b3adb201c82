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
    /// The person's base details: person number, certificate, name, gender and birthday.
    /// </summary>
    public class PersonBaseInfo
    {
        public string psn_no { get; set; }

        public string psn_cert_type { get; set; }

        public string certno { get; set; }

        public string psn_name { get; set; }

        public string gend { get; set; }

        public DateTime brdy { get; set; }
    }

    /// <summary>
    /// The person's insurance: account balance, insurance type, category, status, area and employer.
    /// </summary>
    public class InsuredInfo
    {
        public decimal balc { get; set; }

        public string insutype { get; set; }

        public string psn_type { get; set; }

        public string psn_insu_stas { get; set; }

        public string insuplc_admdvs { get; set; }

        public string emp_name { get; set; }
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
