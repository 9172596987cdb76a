namespace SolreVex.Fasade.Services
{
    using System;
    using System.Runtime.InteropServices;

    using Common.Service.Entities;

    using FnsInnIp;
    using FnsInnIp.Entities;
    using FnsInnIp.Models;

    using SolreVex.Logging;

    /// <summary>
    /// Предоставляет сервис взаимодействия с ФНС: розыск ФНС России: ИНН физических лиц и ИП
    /// </summary>
    [ComVisible(true)]
    public class FnsInnIpService : Fasade
    {
        /// <summary>
        /// Internal so instances come only from the ServicesFasade factories, which log the
        /// creation.
        /// </summary>
        internal FnsInnIpService(SmevServiceClientParameters smevServiceClientParameters) : base(smevServiceClientParameters)
        {
        }

        /// <summary>
        /// Метод "Получить ИНН Физического Лица или ИП"
        /// </summary>
        /// <param name="crmRequestId">Идентификатор запроса в CRM</param>
        /// <param name="senderInn">Сведения о заявителе: ИНН</param>
        /// <param name="senderName">Сведения о заявителе: Наименование юр. лица, ИП или ФИО физ. лица</param>
        /// <param name="senderOgrn">Сведения о заявителе: ОГРН или ОГРНИП заявителя</param>
        /// <param name="personBirthDay">Сведения о ФЛ: Дата рождения в формате dd.MM.yyyy </param>
        /// <param name="personBirthPlace">Сведения о ФЛ: Место рождения </param>
        /// <param name="personpersonFirstName">Сведения о ФЛ: Имя </param>
        /// <param name="personMiddleName">Сведения о ФЛ:  Отчество </param>
        /// <param name="personLastName">Сведения о ФЛ: Фамилия </param>
        /// <param name="personIdentificationCardName">Сведения о ФЛ: Дополнительное наименование документа, удостоверяющего личность</param>
        /// <param name="personIdentificationCardSeries">Сведения о ФЛ: Серия документа, удостоверяющего личность</param>
        /// <param name="personIdentificationCardNumber">Сведения о ФЛ: Номер документа, удостоверяющего личность</param>
        /// <param name="personIdentificationCardIssueDate">Сведения о ФЛ: Дата выдачи в формате dd.MM.yyyy</param>
        /// <param name="personIdentificationCardIssuePerson">Сведения о ФЛ: Наименование органа издавшего документ</param>
        /// <param name="personIdentificationCardIssuePersonCode">Сведения о ФЛ: Код органа издавшего документ</param>
        ///  <remarks>CodeTypeIdentificationCard = 21 - Паспорт гражданина Российской Федерации</remarks>
        public SingleInnIpMethodResult GetSingleInnIp(
            String crmRequestId,
            String senderInn,
            String senderName,
            String senderOgrn,
            String personBirthDay,
            String personBirthPlace,
            String personpersonFirstName,
            String personMiddleName,
            String personLastName,
            String personIdentificationCardName,
            String personIdentificationCardSeries,
            String personIdentificationCardNumber,
            String personIdentificationCardIssueDate,
            String personIdentificationCardIssuePerson,
            String personIdentificationCardIssuePersonCode)
        {
            // The document type is fixed, so this overload can only describe a person by a
            // domestic passport.
            const String codeTypeIdentificationCard = "21"; // Паспорт гражданина Российской Федерации

            // Empty strings are turned to null only for the document name and issuer code; all
            // other fields pass through as given, empty or not.
            var paramters = new SingleInnIpMethodParameters
            { //Параметры запроса
                Sender = new LegalPerson //Сведения о заявителе
                { Inn = senderInn, Name = senderName, Ogrn = senderOgrn },
                IndividualPerson = new IndividualPerson //Сведения о ФЛ
                {
                    BirthDay = personBirthDay,
                    BirthPlace = personBirthPlace,
                    FirstName = personpersonFirstName,
                    MiddleName = personMiddleName,
                    LastName = personLastName,
                    IndentificationCard = new IdentificationCard//Документ ФЛ удостоверяющий личность
                    {
                        TypeCode = codeTypeIdentificationCard,
                        Name = String.IsNullOrEmpty(personIdentificationCardName) ? null : personIdentificationCardName,
                        Series = personIdentificationCardSeries,
                        Number = personIdentificationCardNumber,
                        IssueDate = personIdentificationCardIssueDate,
                        IssuePerson = personIdentificationCardIssuePerson,
                        IssuePersonCode = String.IsNullOrEmpty(personIdentificationCardIssuePersonCode) ? null : personIdentificationCardIssuePersonCode
                    }
                }
            };

            // Goes through the typed overload for logging and error handling.
            return GetSingleInnIp(crmRequestId, paramters);
        }

        /// <summary>
        /// Метод "Получить ИНН Физического Лица или ИП"
        /// </summary>
        /// <param name="crmRequestId">Идентификатор запроса в CRM</param>
        /// <param name="requestParameters">Параметры запроса</param>
        /// <returns>Результата метода GetSingleInnIp</returns>
        /// <remarks>Метод вызывающийся из библиотеки должен начинаться с External Run - например: SingleInnIp.ExternalRun(requestParameters);</remarks>
        public SingleInnIpMethodResult GetSingleInnIp(String crmRequestId, SingleInnIpMethodParameters requestParameters)
        {
            try
            {
                // The full request, including the person's personal data, is passed to the log.
                Logger.Instance.Info("FnsInnIpService.GetSingleInnIp", requestParameters);

                // crmRequestId is not used by this call; only the parameters reach the service.
                return SingleInnIp.ExternalRun(requestParameters);
            }
            catch (Exception exception)
            {
                // The exception is logged and rethrown unchanged for the caller.
                Logger.Instance.Error(exception.Message, exception);
                throw;
            }
        }
    }
}
