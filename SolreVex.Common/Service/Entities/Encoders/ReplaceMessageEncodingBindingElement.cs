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
    /// <summary>
    /// Класс, агрегирующий в себе <see cref="MessageEncodingBindingElement"/>.
    /// Класс необходим для реализации трайного ответа запросов.
    /// Класс для Client'а.
    /// </summary>
    public sealed class ReplaceMessageEncodingBindingElement : MessageEncodingBindingElement
    {
        #region Fields
        /// <summary>
        /// Сообщение на подмену.
        /// </summary>
        private readonly string MessageOnReplace;
        
        /// <summary>
        /// Information about the Binding message encoding element.
        /// </summary>
        private MessageEncodingBindingElement m_innerBindingElement;
        #endregion

        #region ctor

        /// <summary>
        /// Создает элемент Binding'a с encoder'ом по умолчанию.
        /// </summary>
        /// <param name="messageOnReplace">Информация, которая отправляется вместо <see cref="Message"/> на сервис.</param>
        public ReplaceMessageEncodingBindingElement(string messageOnReplace)
            : this(new TextMessageEncodingBindingElement(), messageOnReplace)
        {
            // Forces SOAP 1.1 without WS-Addressing on the default inner text element. The
            // MessageVersion property reads and writes only that inner element.
            m_innerBindingElement.MessageVersion = MessageVersion.CreateVersion(
                EnvelopeVersion.Soap11,
                AddressingVersion.None);
        }

        /// <summary>
        /// Создает экземпляр Binding'a с указанным encoder'ом и historyCollector
        /// </summary>
        /// <param name="messageEncoderBindingElement">элемент encoder'а внутреннего Binding</param>
        /// <param name="messageOnReplace">Сообщение, которое отправляется вместо <see cref="Message"/> на сервис.</param>
        public ReplaceMessageEncodingBindingElement(MessageEncodingBindingElement messageEncoderBindingElement, string messageOnReplace)
        {
            // The replacement text is fixed for the element's lifetime and is passed unchanged to
            // every factory it creates. A null or empty value is passed on as is.
            MessageOnReplace = messageOnReplace;
            m_innerBindingElement = messageEncoderBindingElement;
        }
        #endregion

        #region Overrides of MessageEncodingBindingElement

        /// <summary>
        /// Возвращает фабрику encoder'ов заданного типа
        /// </summary>
        /// <returns>фабрику</returns>
        public override MessageEncoderFactory CreateMessageEncoderFactory()
        {
            // Media type and charset are fixed to "text/xml" and "utf-8" whatever the inner
            // element says. The inner factory is created fresh on each call.
            return new  ReplaceMessageEncoderFactory(MessageOnReplace, "text/xml", "utf-8", m_innerBindingElement.CreateMessageEncoderFactory());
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
                // A null context is rejected before any binding parameter is added.
                throw new ArgumentNullException("context");
            }

            // Registering this element in the binding parameters lets the transport below find it
            // and build its encoder from it. Otherwise the transport uses its own default encoder.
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
        /// Копирует текущее значение элемента Binging'a
        /// </summary>
        /// <returns>клонированное значение</returns>
        public override BindingElement Clone()
        {
            // The clone is built with the two-argument constructor, so the cloned inner element
            // keeps its own version and no SOAP 1.1 default is applied. The replacement string is
            // shared, which is harmless because strings are immutable.
            return new ReplaceMessageEncodingBindingElement(
                               InnerMessageEncodingBindingElement.Clone() as MessageEncodingBindingElement, MessageOnReplace);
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
