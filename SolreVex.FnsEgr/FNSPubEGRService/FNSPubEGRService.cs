using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml.Serialization;

namespace SolreVex.FnsEgr.FNSPubEGRService
{
	[DebuggerStepThrough]
	[GeneratedCode("System.Xml", "4.0.30319.233")]
	[XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/FullFLReq")]
	[Serializable]
	[DesignerCategory("code")]
	public class Документ8 : INotifyPropertyChanged
	{
		private ДокументСвЮЛ6 свЮЛField;

		private ДокументЗапросИП1 запросИПField;

		private ДокументВерсФорм8 версФормField;

		private string идДокField;

		private string номерДелаField;

		[XmlElement(Order = 0)]
		public ДокументСвЮЛ6 СвЮЛ
		{
			get
			{
				return this.свЮЛField;
			}
			set
			{
				this.свЮЛField = value;
				this.RaisePropertyChanged("СвЮЛ");
			}
		}

		[XmlElement(Order = 1)]
		public ДокументЗапросИП1 ЗапросИП
		{
			get
			{
				return this.запросИПField;
			}
			set
			{
				this.запросИПField = value;
				this.RaisePropertyChanged("ЗапросИП");
			}
		}

		[XmlAttribute]
		public ДокументВерсФорм8 ВерсФорм
		{
			get
			{
				return this.версФормField;
			}
			set
			{
				this.версФормField = value;
				this.RaisePropertyChanged("ВерсФорм");
			}
		}

		[XmlAttribute]
		public string ИдДок
		{
			get
			{
				return this.идДокField;
			}
			set
			{
				this.идДокField = value;
				this.RaisePropertyChanged("ИдДок");
			}
		}

		[XmlAttribute]
		public string НомерДела
		{
			get
			{
				return this.номерДелаField;
			}
			set
			{
				this.номерДелаField = value;
				this.RaisePropertyChanged("НомерДела");
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler propertyChangedEventHandler = this.PropertyChanged;
			if (propertyChangedEventHandler != null)
			{
				propertyChangedEventHandler(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
namespace SolreVex.FnsEgr.FNSPubEGRService
{
	[Serializable]
	[XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/FullFLReq")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[GeneratedCode("System.Xml", "4.0.30319.233")]
	public class ДокументСвЮЛ6 : INotifyPropertyChanged
	{
		private string оКОГУField;

		private string наимЮЛField;

		private string иННЮЛField;

		private string оГРНField;

		[XmlAttribute]
		public string ОКОГУ
		{
			get
			{
				return this.оКОГУField;
			}
			set
			{
				this.оКОГУField = value;
				this.RaisePropertyChanged("ОКОГУ");
			}
		}

		[XmlAttribute]
		public string НаимЮЛ
		{
			get
			{
				return this.наимЮЛField;
			}
			set
			{
				this.наимЮЛField = value;
				this.RaisePropertyChanged("НаимЮЛ");
			}
		}

		[XmlAttribute]
		public string ИННЮЛ
		{
			get
			{
				return this.иННЮЛField;
			}
			set
			{
				this.иННЮЛField = value;
				this.RaisePropertyChanged("ИННЮЛ");
			}
		}

		[XmlAttribute]
		public string ОГРН
		{
			get
			{
				return this.оГРНField;
			}
			set
			{
				this.оГРНField = value;
				this.RaisePropertyChanged("ОГРН");
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler propertyChangedEventHandler = this.PropertyChanged;
			if (propertyChangedEventHandler != null)
			{
				propertyChangedEventHandler(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
namespace SolreVex.FnsEgr.FNSPubEGRService
{
	[Serializable]
	[XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/FullFLReq")]
	[GeneratedCode("System.Xml", "4.0.30319.233")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class ДокументЗапросИП1 : INotifyPropertyChanged
	{
		private string itemField;

		private ItemChoiceType5 itemElementNameField;

		[XmlElement("ОГРНИП", typeof(string), Order = 0)]
		[XmlChoiceIdentifier("ItemElementName")]
		[XmlElement("ИНН", typeof(string), Order = 0)]
		public string Item
		{
			get
			{
				return this.itemField;
			}
			set
			{
				this.itemField = value;
				this.RaisePropertyChanged("Item");
			}
		}

		[XmlIgnore]
		[XmlElement(Order = 1)]
		public ItemChoiceType5 ItemElementName
		{
			get
			{
				return this.itemElementNameField;
			}
			set
			{
				this.itemElementNameField = value;
				this.RaisePropertyChanged("ItemElementName");
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler propertyChangedEventHandler = this.PropertyChanged;
			if (propertyChangedEventHandler != null)
			{
				propertyChangedEventHandler(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
namespace SolreVex.FnsEgr.FNSPubEGRService
{
	[DebuggerStepThrough]
	[GeneratedCode("System.Xml", "4.0.30319.233")]
	[XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseKSIP")]
	[Serializable]
	[DesignerCategory("code")]
	public class Документ7 : INotifyPropertyChanged
	{
		private ДокументОтвет1[] ответField;

		private ДокументВерсФорм7 версФормField;

		private string идДокField;

		[XmlElement("Ответ", Order = 0)]
		public ДокументОтвет1[] Ответ
		{
			get
			{
				return this.ответField;
			}
			set
			{
				this.ответField = value;
				this.RaisePropertyChanged("Ответ");
			}
		}

		[XmlAttribute]
		public ДокументВерсФорм7 ВерсФорм
		{
			get
			{
				return this.версФормField;
			}
			set
			{
				this.версФормField = value;
				this.RaisePropertyChanged("ВерсФорм");
			}
		}

		[XmlAttribute]
		public string ИдДок
		{
			get
			{
				return this.идДокField;
			}
			set
			{
				this.идДокField = value;
				this.RaisePropertyChanged("ИдДок");
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler propertyChangedEventHandler = this.PropertyChanged;
			if (propertyChangedEventHandler != null)
			{
				propertyChangedEventHandler(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
namespace SolreVex.FnsEgr.FNSPubEGRService
{
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseKSIP")]
	[DebuggerStepThrough]
	[GeneratedCode("System.Xml", "4.0.30319.233")]
	[Serializable]
	public class ДокументОтвет1 : INotifyPropertyChanged
	{
		private object itemField;

		private string идЗапросField;

		private DateTime датаВыпField;

		[XmlElement("КодОбр", typeof(ДокументОтветКодОбр1), Order = 0)]
		[XmlElement("СвИП", typeof(ДокументОтветСвИП), Order = 0)]
		public object Item
		{
			get
			{
				return this.itemField;
			}
			set
			{
				this.itemField = value;
				this.RaisePropertyChanged("Item");
			}
		}

		[XmlAttribute]
		public string ИдЗапрос
		{
			get
			{
				return this.идЗапросField;
			}
			set
			{
				this.идЗапросField = value;
				this.RaisePropertyChanged("ИдЗапрос");
			}
		}

		[XmlAttribute(DataType = "date")]
		public DateTime ДатаВып
		{
			get
			{
				return this.датаВыпField;
			}
			set
			{
				this.датаВыпField = value;
				this.RaisePropertyChanged("ДатаВып");
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler propertyChangedEventHandler = this.PropertyChanged;
			if (propertyChangedEventHandler != null)
			{
				propertyChangedEventHandler(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
namespace SolreVex.FnsEgr.FNSPubEGRService
{
	[Serializable]
	[DebuggerStepThrough]
	[XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseKSIP")]
	[DesignerCategory("code")]
	[GeneratedCode("System.Xml", "4.0.30319.233")]
	public class ДокументОтветСвИП : INotifyPropertyChanged
	{
		private ФИОТип2 фИОField;

		private ДокументОтветСвИПСвСтатус свСтатусField;

		private АдрРФТипВып2 адресРФField;

		private ДокументОтветСвИПСвРегОрг свРегОргField;

		private ДокументОтветСвИПСведУчетНО сведУчетНОField;

		private string оГРНИПField;

		private DateTime датаОГРНИПField;

		private string иННФЛField;

		private ДокументОтветСвИПКодВидИП кодВидИПField;

		private string наимВидИПField;

		[XmlElement(Order = 0)]
		public ФИОТип2 ФИО
		{
			get
			{
				return this.фИОField;
			}
			set
			{
				this.фИОField = value;
				this.RaisePropertyChanged("ФИО");
			}
		}

		[XmlElement(Order = 1)]
		public ДокументОтветСвИПСвСтатус СвСтатус
		{
			get
			{
				return this.свСтатусField;
			}
			set
			{
				this.свСтатусField = value;
				this.RaisePropertyChanged("СвСтатус");
			}
		}

		[XmlElement(Order = 2)]
		public АдрРФТипВып2 АдресРФ
		{
			get
			{
				return this.адресРФField;
			}
			set
			{
				this.адресРФField = value;
				this.RaisePropertyChanged("АдресРФ");
			}
		}

		[XmlElement(Order = 3)]
		public ДокументОтветСвИПСвРегОрг СвРегОрг
		{
			get
			{
				return this.свРегОргField;
			}
			set
			{
				this.свРегОргField = value;
				this.RaisePropertyChanged("СвРегОрг");
			}
		}

		[XmlElement(Order = 4)]
		public ДокументОтветСвИПСведУчетНО СведУчетНО
		{
			get
			{
				return this.сведУчетНОField;
			}
			set
			{
				this.сведУчетНОField = value;
				this.RaisePropertyChanged("СведУчетНО");
			}
		}

		[XmlAttribute]
		public string ОГРНИП
		{
			get
			{
				return this.оГРНИПField;
			}
			set
			{
				this.оГРНИПField = value;
				this.RaisePropertyChanged("ОГРНИП");
			}
		}

		[XmlAttribute(DataType = "date")]
		public DateTime ДатаОГРНИП
		{
			get
			{
				return this.датаОГРНИПField;
			}
			set
			{
				this.датаОГРНИПField = value;
				this.RaisePropertyChanged("ДатаОГРНИП");
			}
		}

		[XmlAttribute]
		public string ИННФЛ
		{
			get
			{
				return this.иННФЛField;
			}
			set
			{
				this.иННФЛField = value;
				this.RaisePropertyChanged("ИННФЛ");
			}
		}

		[XmlAttribute]
		public ДокументОтветСвИПКодВидИП КодВидИП
		{
			get
			{
				return this.кодВидИПField;
			}
			set
			{
				this.кодВидИПField = value;
				this.RaisePropertyChanged("КодВидИП");
			}
		}

		[XmlAttribute]
		public string НаимВидИП
		{
			get
			{
				return this.наимВидИПField;
			}
			set
			{
				this.наимВидИПField = value;
				this.RaisePropertyChanged("НаимВидИП");
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler propertyChangedEventHandler = this.PropertyChanged;
			if (propertyChangedEventHandler != null)
			{
				propertyChangedEventHandler(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
namespace SolreVex.FnsEgr.FNSPubEGRService
{
	[DebuggerStepThrough]
	[XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/ResponseKSIP")]
	[Serializable]
	[GeneratedCode("System.Xml", "4.0.30319.233")]
	[DesignerCategory("code")]
	public class ДокументОтветСвИПСвСтатус : INotifyPropertyChanged
	{
		private string кодСтатусField;

		private string наимСтатусField;

		private DateTime датаНачДействField;

		[XmlAttribute]
		public string КодСтатус
		{
			get
			{
				return this.кодСтатусField;
			}
			set
			{
				this.кодСтатусField = value;
				this.RaisePropertyChanged("КодСтатус");
			}
		}

		[XmlAttribute]
		public string НаимСтатус
		{
			get
			{
				return this.наимСтатусField;
			}
			set
			{
				this.наимСтатусField = value;
				this.RaisePropertyChanged("НаимСтатус");
			}
		}

		[XmlAttribute(DataType = "date")]
		public DateTime ДатаНачДейств
		{
			get
			{
				return this.датаНачДействField;
			}
			set
			{
				this.датаНачДействField = value;
				this.RaisePropertyChanged("ДатаНачДейств");
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler propertyChangedEventHandler = this.PropertyChanged;
			if (propertyChangedEventHandler != null)
			{
				propertyChangedEventHandler(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
namespace SolreVex.FnsEgr.FNSPubEGRService
{
	[DebuggerStepThrough]
	[GeneratedCode("System.Xml", "4.0.30319.233")]
	[Serializable]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://smev.gosuslugi.ru/rev110801")]
	public class TMessageData_ShortFL_Rs : TMessageData
	{
		private TMessageData_ShortFL_RsAppData appDataField;

		private TAppDocument appDocumentField;

		[XmlElement(Order = 0)]
		public TMessageData_ShortFL_RsAppData AppData
		{
			get
			{
				return this.appDataField;
			}
			set
			{
				this.appDataField = value;
				this.RaisePropertyChanged("AppData");
			}
		}

		[XmlElement(Order = 1)]
		public TAppDocument AppDocument
		{
			get
			{
				return this.appDocumentField;
			}
			set
			{
				this.appDocumentField = value;
				this.RaisePropertyChanged("AppDocument");
			}
		}
	}
}
namespace SolreVex.FnsEgr.FNSPubEGRService
{
	[DebuggerStepThrough]
	[XmlType(AnonymousType = true, Namespace = "http://smev.gosuslugi.ru/rev110801")]
	[Serializable]
	[DesignerCategory("code")]
	[GeneratedCode("System.Xml", "4.0.30319.233")]
	public class TMessageData_ShortFL_RsAppData : TAppData
	{
		private Документ7 документField;

		[XmlElement(Namespace = "http://ws.unisoft/EGRNXX/ResponseKSIP", Order = 0)]
		public Документ7 Документ
		{
			get
			{
				return this.документField;
			}
			set
			{
				this.документField = value;
				this.RaisePropertyChanged("Документ");
			}
		}
	}
}
namespace SolreVex.FnsEgr.FNSPubEGRService
{
	[DebuggerStepThrough]
	[Serializable]
	[XmlType(Namespace = "http://smev.gosuslugi.ru/rev110801")]
	[GeneratedCode("System.Xml", "4.0.30319.233")]
	[DesignerCategory("code")]
	public class TMessageData_FullFL_Rs : TMessageData
	{
		private TMessageData_FullFL_RsAppData appDataField;

		private TAppDocument appDocumentField;

		[XmlElement(Order = 0)]
		public TMessageData_FullFL_RsAppData AppData
		{
			get
			{
				return this.appDataField;
			}
			set
			{
				this.appDataField = value;
				this.RaisePropertyChanged("AppData");
			}
		}

		[XmlElement(Order = 1)]
		public TAppDocument AppDocument
		{
			get
			{
				return this.appDocumentField;
			}
			set
			{
				this.appDocumentField = value;
				this.RaisePropertyChanged("AppDocument");
			}
		}
	}
}
namespace SolreVex.FnsEgr.FNSPubEGRService
{
	[XmlType(AnonymousType = true, Namespace = "http://smev.gosuslugi.ru/rev110801")]
	[GeneratedCode("System.Xml", "4.0.30319.233")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class TMessageData_FullFL_RsAppData : TAppData
	{
		private Документ3 документField;

		[XmlElement(Namespace = "http://ws.unisoft/EGRNXX/Response", Order = 0)]
		public Документ3 Документ
		{
			get
			{
				return this.документField;
			}
			set
			{
				this.документField = value;
				this.RaisePropertyChanged("Документ");
			}
		}
	}
}
namespace SolreVex.FnsEgr.FNSPubEGRService
{
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[GeneratedCode("System.Xml", "4.0.30319.233")]
	[XmlType(Namespace = "http://smev.gosuslugi.ru/rev110801")]
	public class TMessageData_FullFL_Rq : TMessageData
	{
		private TMessageData_FullFL_RqAppData appDataField;

		private TAppDocument appDocumentField;

		[XmlElement(Order = 0)]
		public TMessageData_FullFL_RqAppData AppData
		{
			get
			{
				return this.appDataField;
			}
			set
			{
				this.appDataField = value;
				this.RaisePropertyChanged("AppData");
			}
		}

		[XmlElement(Order = 1)]
		public TAppDocument AppDocument
		{
			get
			{
				return this.appDocumentField;
			}
			set
			{
				this.appDocumentField = value;
				this.RaisePropertyChanged("AppDocument");
			}
		}
	}
}
namespace SolreVex.FnsEgr.FNSPubEGRService
{
	[GeneratedCode("System.Xml", "4.0.30319.233")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://smev.gosuslugi.ru/rev110801")]
	public class TMessageData_FullFL_RqAppData : TAppData
	{
		private Документ8 документField;

		[XmlElement(Namespace = "http://ws.unisoft/EGRNXX/FullFLReq", Order = 0)]
		public Документ8 Документ
		{
			get
			{
				return this.документField;
			}
			set
			{
				this.документField = value;
				this.RaisePropertyChanged("Документ");
			}
		}
	}
}
namespace SolreVex.FnsEgr.FNSPubEGRService
{
	[DebuggerStepThrough]
	[GeneratedCode("System.Xml", "4.0.30319.233")]
	[XmlType(AnonymousType = true, Namespace = "http://ws.unisoft/EGRNXX/FullFLUL")]
	[Serializable]
	[DesignerCategory("code")]
	public class ДокументСвЮЛ3 : INotifyPropertyChanged
	{
		private string оКОГУField;

		private string наимЮЛField;

		private string иННЮЛField;

		private string оГРНField;

		[XmlAttribute]
		public string ОКОГУ
		{
			get
			{
				return this.оКОГУField;
			}
			set
			{
				this.оКОГУField = value;
				this.RaisePropertyChanged("ОКОГУ");
			}
		}

		[XmlAttribute]
		public string НаимЮЛ
		{
			get
			{
				return this.наимЮЛField;
			}
			set
			{
				this.наимЮЛField = value;
				this.RaisePropertyChanged("НаимЮЛ");
			}
		}

		[XmlAttribute]
		public string ИННЮЛ
		{
			get
			{
				return this.иННЮЛField;
			}
			set
			{
				this.иННЮЛField = value;
				this.RaisePropertyChanged("ИННЮЛ");
			}
		}

		[XmlAttribute]
		public string ОГРН
		{
			get
			{
				return this.оГРНField;
			}
			set
			{
				this.оГРНField = value;
				this.RaisePropertyChanged("ОГРН");
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler propertyChangedEventHandler = this.PropertyChanged;
			if (propertyChangedEventHandler != null)
			{
				propertyChangedEventHandler(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
