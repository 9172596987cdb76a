/*
 * Two parameter holders extend the shared SMEV client parameters with CRM data: each constructor
 * hands the service settings, sender, originator and both flags unchanged to the base constructor,
 * then stores its own CRM fields.
 */
namespace SolreVex.Fasade.Entities
{
    using Common.Service.Entities;

    public class SmevServiceOldCrmClientParameters : SmevServiceClientParameters
    {
        public string CrmCookie { get; set; }
        public string UrlCrmServer { get; set; }
        public string Organization { get; set; }

        /// <summary>
        /// signOnClient and isSmevTest default to false, so callers that omit them get a base built
        /// with both flags off.
        /// </summary>
        public SmevServiceOldCrmClientParameters(
            SmevServiceParameters serviceParameters,
            SmevActorIdentification smevSender,
            SmevActorIdentification smevOriginator,
            string urlCrmServer,
            string organization,
            string crmCookie,
            bool signOnClient = false,
            bool isSmevTest = false) : base(serviceParameters, smevSender, smevOriginator, signOnClient, isSmevTest)
        {
            CrmCookie = crmCookie;
            UrlCrmServer = urlCrmServer;    
            Organization = organization;
        }
    }

    public class SmevServiceCrmClientParameters : SmevServiceClientParameters
    {
        /// <summary>
        /// Unlike the old-CRM variant, only the cookie is added; the parameterless constructor
        /// leaves it null until a caller sets it.
        /// </summary>
        public string CrmCookie { get; set; }

        /// <summary>
        /// Конструктор для 1С
        /// </summary>
        public SmevServiceCrmClientParameters()
        {
        }

        /// <summary>
        /// Конструктор для 1С
        /// </summary>
        public SmevServiceCrmClientParameters(
            SmevServiceParameters serviceParameters,
            SmevActorIdentification smevSender,
            SmevActorIdentification smevOriginator,
            string crmCookie,
            bool signOnClient = false,
            bool isSmevTest = false)
            : base(serviceParameters, smevSender, smevOriginator, signOnClient, isSmevTest)
        {
            CrmCookie = crmCookie;
        }
    }
}
