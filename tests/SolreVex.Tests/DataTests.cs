/*
 * Tests that DataContext keeps service-call history records in an XML file under the local
 * application data folder, reads them back and numbers them. xUnit builds a new instance of the
 * class for each test, so each test gets its own random file name, and Dispose deletes that file
 * afterwards. The tests show the call order: SetConnect picks the file, then SaveElement,
 * LoadElement and UpdateElement work on the records loaded from it. A record is addressed by the
 * number SaveElement gives it.
 */
using System;
using System.IO;
using SolreVex.Common.Service.ClientEntities;
using SolreVex.Common.Service.Entities;
using SolreVex.Data;
using Xunit;

namespace SolreVexTests
{
    public class DataTests : IDisposable
    {
        /// <summary>
        /// Format "N" gives 32 hex digits with no dashes, so the name is a plain file name that no
        /// other test instance will reuse.
        /// </summary>
        private readonly string m_name = Guid.NewGuid().ToString("N") + ".xml";
        private readonly ServiceMethodDescription m_service = new ServiceMethodDescription { Departament = "ФНС", ServiceName = "ЕГРЮЛ", MethodName = "ShortLegalPersonInfo" };

        private string FilePath
        {
            // This must match the place where DataContext writes, because the File.Exists
            // assertion and Dispose both use this path.
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "SolreVex", "Data", m_name); }
        }

        private static ServiceMethodHistory History(string parameters, MethodResultStatusType status)
        {
            // A fixed date lets the reload test compare the exact DateTime. The message id is
            // built from the parameters, so "7701234567" gives "msg-7701234567", which is checked
            // after the reload.
            return new ServiceMethodHistory { HistoryDate = new DateTime(2024, 5, 6, 10, 20, 30), Parameters = parameters, Result = new SavedMethodResult { MethodResultStatus = status, SmevMessageId = "msg-" + parameters } };
        }

        public void Dispose()
        {
            // Runs after each test, because xUnit disposes the instance it built for that test.
            File.Delete(FilePath);
        }

        [Fact]
        public void SaveAndLoadElements()
        {
            var context = new DataContext();
            // The file does not exist yet, so SetConnect reports false and DataSource stays null
            // until the first save.
            Assert.False(context.SetConnect(m_name));
            Assert.Null(context.DataSource);

            var second = History("7701234567", MethodResultStatusType.Accepted);
            // Numbering starts at 1: the first save returns 1, the next save returns 2, and that
            // number is also written back into the element's NumElement.
            Assert.Equal(1, context.SaveElement(m_service, History("7702345678", MethodResultStatusType.Created)));
            Assert.Equal(2, context.SaveElement(m_service, second));
            Assert.Equal(2, second.NumElement);
            Assert.True(File.Exists(FilePath));
            Assert.NotNull(context.DataSource);

            var loaded = context.LoadElement(2);
            Assert.Equal("7701234567", loaded.MethodHistory.Parameters);
            Assert.Equal(MethodResultStatusType.Accepted, loaded.MethodHistory.ResultStatus);
            // A number past the last record gives null, not an exception.
            Assert.Null(context.LoadElement(3));
        }

        [Fact]
        public void UpdateElementReplacesRecordAndRefusesUnknownNumber()
        {
            var context = new DataContext();
            context.SetConnect(m_name);
            var element = History("7701234567", MethodResultStatusType.Accepted);
            context.SaveElement(m_service, element);

            // Once the element has an async result, the loaded ResultStatus reports
            // CompletedPositive instead of the Accepted status of the first result.
            element.AsyncResult = new SavedMethodResult { MethodResultStatus = MethodResultStatusType.CompletedPositive };
            // The update replaces the whole stored record, including the service description, as
            // the MethodName check below shows.
            context.UpdateElement(new ServiceMethodDescription { Departament = "ФНС", ServiceName = "ЕГРЮЛ", MethodName = "Response" }, element);
            var loaded = context.LoadElement(1);
            Assert.Equal("Response", loaded.ServiceDescription.MethodName);
            Assert.Equal(MethodResultStatusType.CompletedPositive, loaded.MethodHistory.ResultStatus);

            var unknown = History("7701234567", MethodResultStatusType.Error);
            unknown.NumElement = 5;
            // Number 5 was never saved, so the update throws, and its message text is compared
            // exactly.
            Assert.Equal("Элемент не найден.", Assert.Throws<ApplicationException>(() => context.UpdateElement(m_service, unknown)).Message);
        }

        [Fact]
        public void FileSurvivesNewContextAndNumberingContinues()
        {
            var first = new DataContext();
            first.SetConnect(m_name);
            first.SaveElement(m_service, History("7701234567", MethodResultStatusType.CompletedNegative));

            var second = new DataContext();
            // The file written by the first context now exists, so SetConnect returns true and
            // loads its records.
            Assert.True(second.SetConnect(m_name));
            var loaded = second.LoadElement(1);
            Assert.Equal("ShortLegalPersonInfo", loaded.ServiceDescription.MethodName);
            Assert.Equal(new DateTime(2024, 5, 6, 10, 20, 30), loaded.MethodHistory.HistoryDate);
            Assert.Equal("msg-7701234567", loaded.MethodHistory.Result.SmevMessageId);
            Assert.Equal(MethodResultStatusType.CompletedNegative, loaded.MethodHistory.ResultStatus);
            // Numbering goes on from the records loaded from the file, so the next save gets 2 and
            // not 1.
            Assert.Equal(2, second.SaveElement(m_service, History("7702345678", MethodResultStatusType.Created)));

            // Switching to a new file forgets the loaded records.
            Assert.False(second.SetConnect(Guid.NewGuid().ToString("N") + ".xml"));
            Assert.Null(second.DataSource);
        }
    }
}
