#region using

using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml;

#endregion

namespace SolreVex.Common.Service.Entities.Encoders
{
    /// <summary>
    /// Элемент Binding'а, инкапсулирующий одну из доступных Encoder
    /// </summary>
    public sealed class BaseMessageEncodingBindingElement : MessageEncodingBindingElement
    {
        #region Fields

        /// <summary>
        /// Описывает историю запрс/ответ по вызову сервиса СМЭВ
        /// </summary>
        private readonly SoapHistoryEntities m_soapHistory;

        /// <summary>
        /// Information about the Binding message encoding element.
        /// </summary>
        private MessageEncodingBindingElement m_innerBindingElement;

        #endregion

        #region ctor

        /// <summary>
        /// Создает элемент Binding'a с encoder'ом по умолчанию
        /// </summary>
        /// <param name="soapHistory">Описывает историю запрос/ответ по вызову сервиса СМЭВ</param>
        public BaseMessageEncodingBindingElement(SoapHistoryEntities soapHistory)
            : this(new TextMessageEncodingBindingElement(), soapHistory)
        {
            // Forces SOAP 1.1 without WS-Addressing on the inner text element, replacing its
            // default version. The version lives only on the inner element, and the MessageVersion
            // property reads and writes it there.
            m_innerBindingElement.MessageVersion = MessageVersion.CreateVersion(
                EnvelopeVersion.Soap11,
                AddressingVersion.None);
        }

        /// <summary>
        /// Создает экземпляр Binding'a с указанным encoder'ом и historyCollector
        /// </summary>
        /// <param name="messageEncoderBindingElement">элемент encoder'а внутреннего Binding</param>
        /// <param name="soapHistory">История запрос/ответ</param>
        public BaseMessageEncodingBindingElement(MessageEncodingBindingElement messageEncoderBindingElement, SoapHistoryEntities soapHistory)
        {
            m_innerBindingElement = messageEncoderBindingElement;
            // The history object is kept by reference and handed to every factory this element
            // creates, so all of them share one instance.
            m_soapHistory = soapHistory;
        }
        #endregion

        #region Overrides of MessageEncodingBindingElement

        /// <summary>
        /// Копирует текущее значение элемента Binging'a
        /// </summary>
        /// <returns>клонированное значение</returns>
        public override BindingElement Clone()
        {
            // The clone goes through the one-argument constructor, then its SOAP 1.1 inner element
            // is replaced by a clone of the current one. The copy therefore keeps this element's
            // version and shares the same history object.
            return new BaseMessageEncodingBindingElement(m_soapHistory)
                       {
                           InnerMessageEncodingBindingElement =
                               InnerMessageEncodingBindingElement.Clone() as MessageEncodingBindingElement
                       };
        }

        /// <summary>
        /// Возвращает фабрику encoder'ов заданного типа
        /// </summary>
        /// <returns>фабрику</returns>
        public override MessageEncoderFactory CreateMessageEncoderFactory()
        {
            // Media type and charset are fixed here regardless of the inner element's own
            // settings, giving the content type "text/xml; charset=utf-8".
            return new BaseMessageEncoderFactory("text/xml", "utf-8", m_innerBindingElement.CreateMessageEncoderFactory(), m_soapHistory);
        }

        /// <summary>
        /// Задает канал для взаимодействия
        /// </summary>
        /// <typeparam name="TChannel">Канал для взаимодействия</typeparam>
        /// <param name="context">Контекст</param>
        /// <returns>Канал взаимодействия</returns>
        public override IChannelFactory<TChannel> BuildChannelFactory<TChannel>(BindingContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }

            // Registering this element in the binding parameters is how the transport below finds
            // it and builds its encoder from it. Without it the transport falls back to its own
            // default encoder.
            context.BindingParameters.Add(this);
            return context.BuildInnerChannelFactory<TChannel>();
        }

        /// <summary>
        /// Создает канал, который прослушивает входящие сообщения (не используется на клиенте).
        /// </summary>
        /// <typeparam name="TChannel">Канал для взаимодействия</typeparam>
        /// <param name="context">Контекст</param>
        /// <returns>Канал взаимодействия</returns>
        public override IChannelListener<TChannel> BuildChannelListener<TChannel>(BindingContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }

            context.BindingParameters.Add(this);
            return context.BuildInnerChannelListener<TChannel>();
        }

        /// <summary>
        /// Задает может ли слушающий канал выполниться (не используется на клиенте)
        /// </summary>
        /// <typeparam name="TChannel">Канал для взаимодействия</typeparam>
        /// <param name="context">Контекст</param>
        /// <returns>да/нет</returns>
        public override bool CanBuildChannelListener<TChannel>(BindingContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }

            context.BindingParameters.Add(this);
            return context.CanBuildInnerChannelListener<TChannel>();
        }

        /// <summary>
        /// Gets the typed object requested, if present, from the appropriate layer in the binding stack.
        /// </summary>
        /// <typeparam name="T">Object типа требуемого объекта.</typeparam>
        /// <param name="context">Контекст.</param>
        /// <returns>Запрашиваемый тип объекта</returns>
        public override T GetProperty<T>(BindingContext context)
        {
            if (typeof(T) == typeof(XmlDictionaryReaderQuotas))
            {
                // Reader quotas come from the inner element, so limits configured on it apply.
                // Other properties are answered by the base class.
                return m_innerBindingElement.GetProperty<T>(context);
            }

            return base.GetProperty<T>(context);
        }

        /// <summary>
        /// Gets or sets sopversion.
        /// </summary>
        public override MessageVersion MessageVersion
        {
            get { return m_innerBindingElement.MessageVersion; }
            set { m_innerBindingElement.MessageVersion = value; }
        }

        /// <summary>
        /// Gets or sets inner bindingelement.
        /// </summary>
        public MessageEncodingBindingElement InnerMessageEncodingBindingElement
        {
            get { return m_innerBindingElement; }
            set { m_innerBindingElement = value; }
        }

        #endregion
    }
}
