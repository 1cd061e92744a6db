#region Using Directives
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

#endregion

namespace SignPad.Helpers
{
	/// <summary>
	/// Observable collection type with support for ranges.  Allows for better performance and a reduced UI load.
	/// </summary>
	/// <typeparam name="T">The type of object this collection should contain.</typeparam>
	public class ObservableRangeCollection<T> : ObservableCollection<T>
	{
		/// <summary>Initializes a new instance of the <see cref="ObservableRangeCollection{T}" /> class.</summary>
		public ObservableRangeCollection()
			: base()
		{
		}

		/// <summary>Initializes a new instance of the <see cref="ObservableRangeCollection{T}" /> class.</summary>
		/// <param name="collection">A collection the items will be taking from.</param>
		public ObservableRangeCollection(IEnumerable<T> collection)
			: base(collection)
		{
		}
		/// <summary>
		/// Adds the range.
		/// </summary>
		/// <param name="collection">Collection.</param>
		/// <param name="notificationMode">Notification mode.</param>
		public void AddRange(IEnumerable<T> collection, NotifyCollectionChangedAction notificationMode = NotifyCollectionChangedAction.Add)
		{

			// Throws if a CollectionChanged handler is currently running and modifying the
			// collection from it.
			CheckReentrancy();

			// Only Add and Reset are allowed because they are the only notifications this method
			// raises.
			if(notificationMode != NotifyCollectionChangedAction.Add && notificationMode != NotifyCollectionChangedAction.Reset)
				throw new ArgumentException("Mode must be either Add or Reset for AddRange.", nameof(notificationMode));

			if(collection == null)
				throw new ArgumentNullException(nameof(collection));

			// Copies the input once so a lazy sequence is enumerated a single time and its count
			// is known for the event.
			var items = new List<T>(collection);

			// An empty Add raises nothing, but an empty Reset still notifies so ReplaceRange can
			// announce a cleared list.
			if(items.Count == 0 && notificationMode == NotifyCollectionChangedAction.Add)
				return;

			// Adds to the inner Items list so no per-item events fire; one notification follows
			// for the whole batch.
			foreach(var i in items)
				Items.Add(i);

			if(notificationMode == NotifyCollectionChangedAction.Reset)
			{
				// Count and the indexer are announced before CollectionChanged, as
				// ObservableCollection itself does.
				OnPropertyChanged(new PropertyChangedEventArgs("Count"));
				OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));

				OnCollectionChanged(new NotifyCollectionChangedEventArgs(notificationMode));

				return;
			}

			OnPropertyChanged(new PropertyChangedEventArgs("Count"));
			OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));

			// Start index is where the batch begins, e.g. 5 items after adding 3 gives index 2.
			OnCollectionChanged(new NotifyCollectionChangedEventArgs(notificationMode, items, Count - items.Count));
		}

		/// <summary>
		/// Removes the range.
		/// </summary>
		/// <param name="collection">Collection.</param>
		public void RemoveRange(IEnumerable<T> collection)
		{
			if(collection == null)
				throw new ArgumentNullException(nameof(collection));

			CheckReentrancy();
			// Reuses the argument if it already knows its count; otherwise it is copied into a
			// list.
			var clear = collection as ICollection<T> ?? new List<T>(collection);

			if(clear.Count <= 0) return;

			// Removes only the first match of each item, and missing items are skipped silently.
			foreach(var i in clear)
				Items.Remove(i);

			OnPropertyChanged(new PropertyChangedEventArgs("Count"));
			OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));

			// Reset is raised because the removed items may not be contiguous, so one Remove event
			// could not describe them.
			OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));

		}

		/// <summary>
		/// Replace the specified item.
		/// </summary>
		/// <param name="item">Item.</param>
		public void Replace(T item)
		{
			ReplaceRange(new[] { item });
		}

		/// <summary>
		/// Replaces the range.
		/// </summary>
		/// <param name="collection">Collection.</param>
		public void ReplaceRange(IEnumerable<T> collection)
		{
			if(collection == null)
				throw new ArgumentNullException(nameof(collection));

			CheckReentrancy();

			// The clear raises no event; the Reset from AddRange covers both the clear and the
			// refill.
			Items.Clear();

			AddRange(collection, NotifyCollectionChangedAction.Reset);
		}
	}
}
