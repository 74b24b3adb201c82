/*
 * Reads a card-read reply from the JSON file named in the first argument and prints its person and
 * insurance fields, then builds a one-drug pharmacy settlement request from that card and prints
 * it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Demo.Entity;
using Newtonsoft.Json;

if (args.Length == 0)
{
    Console.WriteLine("usage: dotnet run --project example -- example/card.json");
    return;
}

var card = JsonConvert.DeserializeObject<CardReadOutput>(File.ReadAllText(args[0]));
Console.WriteLine($"{card.baseinfo.psn_no} {card.baseinfo.psn_name} {card.insuinfo.insutype} {card.insuinfo.balc}");

var line = new DrugDetail { feedetl_sn = "1", med_list_codg = "XA01", medins_list_codg = "YP001", cnt = 1, pric = 25.5m };
// The line total is cnt times pric, so 1 × 25.5 gives 25.5, and that same total becomes the
// request's medfee_sumamt.
line.det_item_fee_sumamt = line.cnt * line.pric;
var request = new PharmacySettlementInput
{
    druginfo = new DrugInfo { psn_no = card.baseinfo.psn_no, mdtrt_cert_type = "03", mdtrt_cert_no = card.ecToken, insutype = card.insuinfo.insutype, medfee_sumamt = line.det_item_fee_sumamt },
    drugdetail = new List<DrugDetail> { line },
};
Console.WriteLine(JsonConvert.SerializeObject(request, Formatting.Indented));
