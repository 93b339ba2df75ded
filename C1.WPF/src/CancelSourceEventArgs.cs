using System.ComponentModel;

namespace C1.WPF
{
	/// <summary>
	/// Provides data for cancelable events that may be caused by one of many sources.
	/// </summary>
	public class CancelSourceEventArgs : CancelEventArgs
	{
		/// <summary>
		/// Gets or sets the source of the event.
		/// </summary>
		public object Source { get; set; }
	}
}
