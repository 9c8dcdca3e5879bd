/*
 * Event argument types for the page host: a base with the event kind and an optional parameter, a
 * page-change variant that looks up the target page's shared data when built, and a host-function
 * variant. FunctionParameter and its precached subclass hold values and raise PropertyChanged when
 * changed through their public members.
 */
using System;
using System.Collections.Generic;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.CoreGadgets.PageBuilder
{
	public class PageHostEventArgs :EventArgs
	{
		private PageHostEvent occurredEvent;
		public PageHostEvent OccurredEvent
		{
			get{ return occurredEvent; }
		}

		private object eventParameter;
		public object EventParameter
		{
			get { return eventParameter; }
		}

		public PageHostEventArgs(PageHostEvent occurredEvent, object eventParameter)
		{
			this.occurredEvent = occurredEvent;
			this.eventParameter = eventParameter;
		}

		/// <summary>
		/// EventParameter is null with this overload.
		/// </summary>
		public PageHostEventArgs(PageHostEvent occurredEvent)
			: this(occurredEvent, null)
		{}
	}

	public class PageChangedEventArgs :PageHostEventArgs
	{
		private string relativePageId;
		public string RelativePageId
		{
			get { return this.relativePageId; }
		}

		private SharedData sharedData;
		public SharedData SharedData
		{
			get { return sharedData; }
		}

		public PageChangedEventArgs(PageHostEvent occurredEvent, string relativePageId)
			: base(occurredEvent)
		{
			this.relativePageId = relativePageId;
			// The shared data is fetched once here, so the argument keeps what PrimaryGears
			// returned at construction.
			this.sharedData = PrimaryGears.GetSharedData(relativePageId);
		}
	}





	public class HostFunctionEventArgs :PageHostEventArgs
	{
		private PageHostFunction calledFunction;
		public PageHostFunction CalledFunction
		{
			get { return calledFunction; }
		}

		/// <summary>
		/// The event kind is always PageHostFunctionCalled.
		/// </summary>
		public HostFunctionEventArgs(PageHostFunction calledFunction)
			: base(PageHostEvent.PageHostFunctionCalled)
		{
			this.calledFunction = calledFunction;
		}
	}






	public class FunctionParameter :PropertyChangedEventCaster
	{
		private object value;
		public object Value
		{
			get { return value; }
			set 
			{
				this.value = value;
				// Listeners receive the name "Parameter", not "Value"; the constructor and
				// AlterValue assign without notifying.
				NotifyPropertyChanged("Parameter");
			}
		}

		public FunctionParameter() { }

		public FunctionParameter(object value) 
		{
			this.value = value;
		}

		internal void AlterValue(object value)
		{
			this.value = value;
		}
	}

	public class PrecachedFunctionParameters : FunctionParameter
	{
		private List<KeyValuePair<string, object>> values = new List<KeyValuePair<string, object>>();
		public List<KeyValuePair<string, object>> Values
		{
			// The list itself is returned, so changes made through it raise no notification.
			get { return values; }
		}

		private string getLayoutName = string.Empty;
		public string GetLayoutName
		{
			get { return getLayoutName; }
		}

		public PrecachedFunctionParameters()
		{
		}

		public void AddValue(string key, object value)
		{
			// Keys are not checked, so a repeated key adds a second pair.
			values.Add(new KeyValuePair<string, object>(key, value));
			NotifyPropertyChanged("PrecachedParameters");
		}

		public void ClearValues()
		{
			values.Clear();
			NotifyPropertyChanged("PrecachedParameters");
		}

		public void SetLayoutName(string LayoutName)
		{
			// Only stores the name; no notification is raised.
			this.getLayoutName = LayoutName;
		}
	}
}
