using System;
using SolreVex.Common.Service.Entities;
using SolreVex.Common.Service.Realization;
using SolreVex.Logging;

namespace SolreVex.Common.Service.Fasade
{
    /// <summary>
    /// Базовый класс для реализации методов сервиса
    /// </summary>
    /// <typeparam name="TParameters"></typeparam>
    /// <typeparam name="TResult"></typeparam>
    public abstract class MethodBase<TParameters, TResult> : IMethod
        where TParameters : RequestParametersBase
        where TResult : MethodResult, new()
    {
        /// <summary>
        /// Ссылка на экземпляр сервиса клиента
        /// </summary>
        protected ServiceProxyBase Service { get; private set; }

        /// <summary>
        /// Имя метода сервиса
        /// </summary>
        public abstract string Name { get; }

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="serivce">Экземпляр сервиса клиента</param>
        protected MethodBase(ServiceProxyBase serivce)
        {
            // Must not be null: both the success path and the error path call ProcessingResult on
            // it.
            Service = serivce;
        }

        /// <summary>
        /// Вызов метода сервиса
        /// </summary>
        /// <param name="parameters">Параметр метода</param>
        /// <returns>Результат вызова метода</returns>
        public TResult ExternalRun(TParameters parameters)
        {
            // Any exception is caught, including one thrown by ProcessingResult on the success
            // path. In that case ProcessingResult runs again with an error result. An exception
            // inside the catch block propagates to the caller.
            try
            {
                var result = InternalRun(parameters);
                Service.ProcessingResult(result);
                return result;
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex.Message, ex);
                // Built through the new() constraint, so only the status and description are set
                // and all other result fields keep their defaults.
                var result = new TResult { MethodResultStatus = MethodResultStatusType.Error, MethodResultDescription = ex.Message };
                Service.ProcessingResult(result);
                return result;
            }
        }

        /// <summary>
        /// Метод вызова операции сервиса
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        protected abstract TResult InternalRun(TParameters parameters);
    }
}
