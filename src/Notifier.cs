using System.Collections.Generic;
using System.ComponentModel;

namespace DR5000
{
	/// <summary>
	/// Raises PropertyChanged when a value changes, so bound controls show values that the
	/// device or an import sets.
	/// </summary>
	public class Notifier 
		: INotifyPropertyChanged
	{
		public event PropertyChangedEventHandler PropertyChanged;

		protected void Set<T>(ref T field, T value)
		{
			if (EqualityComparer<T>.Default.Equals(field, value))
				return;

			field = value;

			// No name (all values): a BindingList then resets its bindings. Mono's CurrencyManager
			// refreshes the bound controls on a reset, not on a named item change.
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(string.Empty));
		}
	}
}
