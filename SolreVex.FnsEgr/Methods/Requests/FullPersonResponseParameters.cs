/*
 * Input for the fetch step of both full-info methods: who asks and which earlier request to read.
 */
using System;
using SolreVex.Common.Service.Entities;
using SolreVex.FnsEgr.Models;

namespace SolreVex.FnsEgr.Methods.Requests
{
    public class FullPersonResponseParameters: RequestParametersBase
    {
        public ShortLegalPerson Sender { get; set; }
        public String RequestId { get; set; }
    }

}
