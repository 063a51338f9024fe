using System;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;	// for CollectionEditor

namespace Ixrorio.Dialogs
{
	class DialogCollectionEditor : CollectionEditor
	{
		public DialogCollectionEditor( ) : base( typeof( DialogCollection ) )
		{
		}
		protected override Type[] CreateNewItemTypes( )
		{
			// The collection editor's "Add" drop-down offers exactly these two dialog types.
			return new Type[] { 
			typeof( Dialog ),
			typeof( ExceptionDialog )
		};
		}

		// Show the help panel of the property grid
		protected override CollectionForm CreateCollectionForm( )
		{
			CollectionForm objCollectionForm = base.CreateCollectionForm( );

			// Use reflection to access the private property grid
			Type objBaseType = objCollectionForm.GetType( );
			// "propertyBrowser" is a private field of the framework's CollectionForm. If it is not
			// found, the form is returned unchanged and the help panel stays hidden.
			System.Reflection.FieldInfo dfHelp = objBaseType.GetField( "propertyBrowser", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic );

			if ( dfHelp != null )
			{
				PropertyGrid objHelpPG = (PropertyGrid)dfHelp.GetValue( objCollectionForm );

				if ( objHelpPG != null )
				{
					objHelpPG.HelpVisible = true;
				}
			}

			return objCollectionForm;
		}

		protected override object[] GetItems( object editValue )
		{
			DialogCollection collection = (DialogCollection)editValue;
			// Copying into an array of the exact size keeps the editor from working on the live
			// list, which SetItems rebuilds.
			Dialog[] array = new Dialog[collection.Count];
			if ( collection.Count > 0 )
				collection.CopyTo( array, 0 );
			return array;
		}

		protected override object SetItems( object editValue, object[] value )
		{
			DialogCollection collection = (DialogCollection)editValue;
			// The collection is rebuilt in place, so the same instance is returned and references
			// to it stay valid.
			collection.Clear( );
			foreach ( object o in value )
				collection.Add( (Dialog)o );
			return collection;
		}
	}

	/// <summary>
	/// DialogCollection is a strongly typed collection of Dialog objects.
	/// </summary>
	/// <status>Stable</status>
	/// <since>1.0</since>
	/// <design>Complete</design>
	/// <impl>Complete</impl>

	[Editor( typeof( DialogCollectionEditor ), typeof( System.Drawing.Design.UITypeEditor ) )]

	public class DialogCollection : CollectionBase
	{

		/// <summary>
		/// A spare Dialog created per collection and exposed through Null; it is never added to the
		/// list.
		/// </summary>
		Dialog _null = new Dialog();

		/// <summary>
		/// Initializes a new empty instance of the DialogCollection class.
		/// </summary>
		public DialogCollection() : base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the DialogCollection class, containing elements
		/// copied from another DialogCollection.
		/// </summary>
		/// <param name="value">
		/// The DialogCollection whose elements are to be added to the new DialogCollection.
		/// </param>
		public DialogCollection( DialogCollection value ) : base()
		{
			this.AddRange( value );
		}

		/// <summary>
		/// Initializes a new instance of the DialogCollection class, containing elements
		/// copied from an array.
		/// </summary>
		/// <param name="value">
		/// The array whose elements are to be added to the new DialogCollection.
		/// </param>
		public DialogCollection( Dialog[] value ) : base()
		{
			this.AddRange( value );
		}

		/// <summary>
		/// Callers can use this instance in place of a null result, since the name indexer returns
		/// null when a name is not found.
		/// </summary>
		internal Dialog Null { get { return _null; } }

		/// <summary>
		/// Represents the entry at the specified index of the Dialog.
		/// </summary>
		/// <param name="index">The zero-based index of the entry to locate in the collection.</param>
		/// <value>
		/// The entry at the specified index of the collection.
		/// </value>
		/// <exception cref="ArgumentOutOfRangeException">
		/// <paramref name="index"/> is outside the valid range of indexes for the collection.
		/// </exception>
		public Dialog this[int index]
		{
			get { return (Dialog)List[index]; }
			set { List[index] = value; }
		}

		/// <summary>
		/// Represents the entry with the specified name in the collection.
		/// </summary>
		/// <param name="name">The name of the entry to locate in the collection.</param>
		/// <value>
		/// The entry with the specified name, or <see langword="null"/> if there is none.
		/// </value>
		public Dialog this[string name]
		{
			get
			{
				// The first dialog whose Name matches wins when names are duplicated. Name
				// comparison is case-sensitive.
				foreach ( Dialog dialog in this )
					if ( dialog.Name == name )
						return dialog;
				return null;
			}
		}

		/// <summary>
		/// Adds a Dialog with the specified value to the 
		/// DialogCollection .
		/// </summary>
		/// <param name="value">The Dialog to add.</param>
		/// <returns>
		/// The index at which the new element was inserted.
		/// </returns>
		/// <seealso cref="DialogCollection.AddRange"/>
		public int Add( Dialog value )
		{
			return List.Add( value );
		}

		/// <summary>
		/// Copies the elements of an array to the end of the DialogCollection .
		/// </summary>
		/// <param name="value">
		/// An array of type Dialog containing the objects to add to the collection.
		/// </param>
		/// <returns>
		/// None.
		/// </returns>
		/// <seealso cref="DialogCollection.Add"/>
		public void AddRange( Dialog[] value )
		{
			// A null array throws; duplicates are added again, not merged.
			foreach ( Dialog d in value )
				Add( d );
		}

		/// <summary>
		/// Adds the contents of another DialogCollection to the end of the collection.
		/// </summary>
		/// <param name="value">
		/// A DialogCollection containing the objects to add to the collection.
		/// </param>
		/// <returns>
		/// None.
		/// </returns>
		/// <seealso cref="DialogCollection.Add"/>
		public void AddRange( DialogCollection value )
		{
			foreach ( Dialog d in value )
				Add( d );
		}

		/// <summary>
		/// Gets a value indicating whether the 
		/// DialogCollection contains the specified Dialog .
		/// </summary>
		/// <param name="value">The Dialog to locate.</param>
		/// <returns>
		/// <see langword="true"/> if the DialogCollection contains the specified 
		/// value; otherwise, <see langword="false"/>.
		/// </returns>
		/// <seealso cref="DialogCollection.IndexOf"/>
		public bool Contains( Dialog value )
		{
			return List.Contains( value );
		}

		/// <summary>
		/// Copies the DialogCollection values to a one-dimensional instance at the
		/// specified index.
		/// </summary>
		/// <param name="array">The one-dimensional Dialog array the values of the DialogCollection are copied to.</param>
		/// <param name="index">The index in <paramref name="array"/> at which copying begins.</param>
		/// <returns>None.</returns>
		/// <exception cref="ArgumentOutOfRangeException">
		/// <paramref name="index"/> is outside the valid range of indexes for the collection.
		/// </exception>
		/// <seealso cref="Array"/>
		public void CopyTo( Dialog[] array, int index )
		{
			List.CopyTo( array, index );
		}

		/// <summary>
		/// Returns the index of a Dialog in the 
		/// DialogCollection .
		/// </summary>
		/// <param name="value">The Dialog to locate.</param>
		/// <returns>
		/// The index of the Dialog of <paramref name="value"/> in the 
		/// DialogCollection , if found; otherwise, -1.
		/// </returns>
		/// <seealso cref="DialogCollection.Contains"/>
		public int IndexOf( Dialog value )
		{
			return List.IndexOf( value );
		}

		/// <summary>
		/// Inserts a Dialog into the DialogCollection at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index where <paramref name="value"/> should be 
		/// inserted.</param>
		/// <param name="value">The Dialog to insert.</param>
		/// <returns>None.</returns>
		/// <seealso cref="DialogCollection.Add"/>

		public void Insert( int index, Dialog value )
		{
			List.Insert( index, value );
		}

		/// <summary>
		/// Returns an enumerator that can iterate through
		/// the DialogCollection .
		/// </summary>
		/// <returns>None.</returns>
		/// <seealso cref="IEnumerator"/>
		public new DialogEnumerator GetEnumerator()
		{
			return new DialogEnumerator( this );
		}

		/// <summary>
		/// Removes a specific Dialog from the 
		/// DialogCollection .
		/// </summary>
		/// <param name="value">The Dialog to remove from the DialogCollection .</param>
		/// <returns>None.</returns>
		public void Remove( Dialog value )
		{
			List.Remove( value );
		}

		/// <summary>
		/// Provides a strongly typed enumerator for Dilaog elements.
		/// </summary>
		/// <status>Stable</status>
		/// <since>1.0</since>
		/// <design>Complete</design>
		/// <impl>Complete</impl>
		public class DialogEnumerator : System.Collections.IEnumerator
		{
			IEnumerator enumerator;

			/// <summary>Initializes a new instance of the DialogEnumerator class.</summary>
			/// <param name="collection">DialogCollection containing dialogs to enumerate.</param>
			public DialogEnumerator( DialogCollection collection )
			{
				// This wraps the base CollectionBase enumerator, so changing the collection during
				// enumeration throws as usual.
				enumerator = ( (IEnumerable)collection ).GetEnumerator( );
			}

			/// <summary>Gets the current dialog.</summary>
			public Dialog Current
			{
				get { return (Dialog)enumerator.Current; }
			}
			object System.Collections.IEnumerator.Current
			{
				get { return enumerator.Current; }
			}
			/// <summary>Advances the enumerator to the next dialog in the collection.</summary>
			/// <returns><see langword="true"/> if the enumerator advanced to the next element; <see langword="false" /> if the enumerator moved beyond the end of the collection.</returns>
			public bool MoveNext()
			{
				return enumerator.MoveNext( );
			}
			bool System.Collections.IEnumerator.MoveNext()
			{
				return enumerator.MoveNext();
			}
			/// <summary>Sets the enumerator to its initial position, which is before the first element in the collection.</summary>
			public void Reset()
			{
				enumerator.Reset( );
			}
			void System.Collections.IEnumerator.Reset()
			{
				enumerator.Reset();
			}
		}

	}
}
