/*
 * Enumerates the records and per-record references that a scoped calculation reference covers.
 * CreateRecordIterator turns the parsed reference's tuples into a chain of RefRecordIterator
 * nodes, one per field layout or group level, and the head of that chain starts at the root
 * records. MoveNext on the head advances the innermost node first and refills each child with the
 * matching child records of its parent's current record, so Current and CurrentRecordCollection
 * always report the innermost position. RefCellCollection turns those positions into cell
 * references for one field, and RefSummaryResultCollection turns them into summary result
 * references. SummaryDefinitionReference exposes a summary definition to the calculation engine
 * and routes root-level summaries to the result on the root records.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;	
using System.Text;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Calculations;
using Infragistics.Calculations.Engine;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Helpers;
using System.Collections.ObjectModel;
using Infragistics.Collections;
using Infragistics.Windows.Internal.DataPresenter;
using Infragistics.Windows.Utilities;
using Infragistics.Calculations.Core;


namespace Infragistics.Windows.DataPresenter.Calculations
{
	#region RefRecordIterator Class

	/// <summary>
	/// A linked chain of record walkers. Each node moves through the records of one level according
	/// to its tuple's scope, and its _child walks the records beneath the node's current record.
	/// Instances are only built by CreateRecordIterator, which sets _records on the head alone;
	/// deeper nodes get their collection from the parent's MoveNext.
	/// </summary>
	internal class RefRecordIterator
	{

		#region Static Members

		/// <summary>
		/// Orders data records by DataItemIndex; for example, indexes 7 and 3 compare as positive.
		/// Any pair that includes a non-data record compares as 0.
		/// </summary>
		internal static readonly IComparer<Record> g_listIndexComparer = CoreUtilities.CreateComparer<Record>((x, y) =>
		{
			DataRecord dx = x as DataRecord;
			DataRecord dy = y as DataRecord;

			if (dx != null && dy != null)
				return dx.DataItemIndex.CompareTo(dy.DataItemIndex);

			return 0;
		});

		#endregion //Static Members	
	
		#region Private Members

		private DataPresenterReference			_rootRef;
		private FieldLayout						_fieldLayout;
	
		/// <summary>
		/// Decides how this node moves: Collection, ParentCollection, Group or Range.
		/// </summary>
		private RefTuple						_tuple;
		/// <summary>
		/// The tuple that follows this node's tuple; a ParentCollection or All scope here changes
		/// how MoveNext advances this node.
		/// </summary>
		private RefTuple						_childTuple;
		private RefRecordIterator				_child;

		/// <summary>
		/// True until MoveNext has run once since the last Reset; it selects GetFirstRecord over
		/// GetNextRecord.
		/// </summary>
		private bool							_firstTime = true;

		private RecordCollectionBase			_records;
		private Record							_record;

		private bool							_recalcDeferredIterator;
		/// <summary>
		/// Copied to every node; it makes a leaf in DataSource scope take every record of the
		/// parent record manager instead of only _records.
		/// </summary>
		private bool							_usedInRangeRecalc;
		private CalculationScope				_calcScope;

		/// <summary>
		/// -1 means no slot of _recordsSortedByListIndex has been handed out yet; GetFirstRecord
		/// sets it to 0 and GetNextRecord increments it.
		/// </summary>
		private int								_recordIndexInRecordsSortedByListIndex = -1;
		private List<Infragistics.Windows.DataPresenter.Record> _recalcDeferredRecordsList;
		private Record[]						_recordsSortedByListIndex;

		#endregion //Private Members	
	
		#region Constructor

		/// <summary>
		/// The resolved calculation scope is cached here, so later changes to the layout's scope do
		/// not affect an existing chain.
		/// </summary>
		private RefRecordIterator( FieldLayout fieldLayout, RefTuple tuple )
		{
			_fieldLayout = fieldLayout;
			_tuple = tuple;
			_calcScope = fieldLayout.CalculationScopeResolved;			
		}

		#region CreateRecordIterator
		/// <summary>
		/// Returns the head of the chain, or null when the parser yields no tuples. Callers treat a
		/// null iterator as an empty enumeration.
		/// </summary>
		internal static RefRecordIterator CreateRecordIterator( DataPresenterReference rootRef, RefParser rp, DataPresenterRefBase referenceBeingEnumerated )
		{
			RefUtils				refUtils = rootRef._utils;

			FieldLayout				fl_groupByCriteria = null;

			SummaryDefinitionReference sdor = referenceBeingEnumerated as SummaryDefinitionReference;

			if ( sdor != null )
			{
				fl_groupByCriteria = sdor.Summary.FieldLayout;
			}
			else
			{
				NestedSummaryDefinitionReference nsdr = referenceBeingEnumerated as NestedSummaryDefinitionReference;

				if ( nsdr != null )
					fl_groupByCriteria = nsdr.Summary.FieldLayout;
			}

			// Set only for a field reference whose owning layout calculates over the whole data
			// source, and whose starting collection is top level or belongs to a different layout.
			bool	usedInRangeRecalc = false;
			
			// check the FieldContext to find out whether the records of the whole data source have to be used
			if (referenceBeingEnumerated is FieldReference || referenceBeingEnumerated is NestedFieldReference)
			{
				Field fieldContext = referenceBeingEnumerated.FieldContext;

				if (fieldContext != null && fieldContext.Owner.CalculationScopeResolved == CalculationScope.DataSource)
				{
					RecordCollectionBase tparent = (referenceBeingEnumerated is FieldReference) ? rootRef.RootRecords : ((NestedFieldReference)referenceBeingEnumerated).Scope;
					
					if (tparent != null)
					{
						if (tparent.FieldLayout != fieldContext.Owner || tparent.IsTopLevel == true)
							 usedInRangeRecalc = true;
					}
				}				
			}
			
			// The parsed tuples, with group-by field tuples inserted for the summary's layout when
			// a summary is enumerated.
			List<RefTuple> group_by_tuples = refUtils.InsertGroupByFieldTuples( rp, fl_groupByCriteria );

			if ( (group_by_tuples == null) || ( group_by_tuples.Count == 0 ) )
				return null;

			// If the reference being enumerated is deferred that means we're currently performing a deferred calculation. 
			//
			bool recalcDeferred = referenceBeingEnumerated.RecalcDeferred;

			FieldLayout fieldLayout = null;
			RefTuple lastTuple = null;

			RefRecordIterator firstRecordIterator = null;
			RefRecordIterator lastRecordIterator = null;

			bool haveNonParentScope = false;

			foreach ( RefTuple tuple in group_by_tuples )
			{
				// The calculation stays deferred only while every scope allows it.
				//
				recalcDeferred = recalcDeferred && (tuple.Scope == RefTuple.RefScope.Collection || tuple.Scope == RefTuple.RefScope.Range);

				// A field is looked up only after a layout has been resolved, and never for an All
				// scope tuple.
				FieldReference fref = fieldLayout != null && tuple.Scope != RefTuple.RefScope.All ? refUtils.GetFieldReference(fieldLayout, tuple.Name, false) as FieldReference : null;

				// If we don't have the field layout in the reference mapping directly, look for an embedded reference.
				FieldLayoutReference flr = tuple.Scope != RefTuple.RefScope.All ? rootRef.GetFieldLayoutReference(fieldLayout, tuple.Name, false) as FieldLayoutReference : null;

				RefRecordIterator child = null;

				// The first tuple, or any tuple naming a layout reachable from the current one,
				// moves the walk down into that layout.
				if ((fieldLayout == null || flr != null) == true)
				{
					fieldLayout = rootRef.GetFieldLayout(fieldLayout, tuple.Name);
					lastTuple = tuple;

					haveNonParentScope = false;

					// A layout with group-by sort fields gets no node here; the following group-by
					// field tuples create the nodes for its group levels.
					if ( !fieldLayout.HasGroupBySortFields )
					{
						child = new RefRecordIterator( fieldLayout, tuple );
						haveNonParentScope = true;
					}
				}
				else if (haveNonParentScope == false)
				{
					// Compare the field layout name, but not escaped because if it is escaped it wouldn't be 
					// a name anyway and we couldn't use the FL.
					if (tuple.Scope != RefTuple.RefScope.All && RefParser.AreStringsEqual(ReferenceManager.ResolveElementName(rootRef, fieldLayout, false), tuple.Name, true))
					{
						// This is the format .\DataSource\GroupByField        -   GroupBy Field type is Collection for last indexer
						// So don't build additional RefRecordIteratorObject when GroupBy Field is last indexer 
						// This will help the performance issue
						haveNonParentScope = true;
						child = new RefRecordIterator(fieldLayout, tuple);
					}
					else if (fref != null && fref.Field.IsGroupBy == true)
					{
						child = new RefRecordIterator(fieldLayout, tuple);
					}
					else
					{
						// Any other tuple makes a node over the same layout driven by the layout's
						// own tuple, with this tuple kept as _childTuple so its scope shapes
						// movement.
						haveNonParentScope = true;
						child = new RefRecordIterator( fieldLayout, lastTuple );
						child._childTuple = tuple;
					}
				}
				else
				{
					// Once a non-parent node exists for this layout, further tuples only replace
					// the last node's _childTuple and add no node.
					lastRecordIterator._childTuple = tuple;
				}

				if ( child != null )
				{
					child._rootRef = rootRef;

					if ( firstRecordIterator == null )
						firstRecordIterator = child;

					// Linking overwrites the previous node's _childTuple with the new node's
					// tuple, so the parent sees the scope its child walks with.
					if ( lastRecordIterator != null )
					{
						lastRecordIterator._child = child;
						lastRecordIterator._childTuple = child._tuple;
					}

					lastRecordIterator = child;
				}
			}

			// Second pass: the flags are final only after every tuple is seen, so they are copied
			// to each node afterwards.
			lastRecordIterator = firstRecordIterator;

			for ( ; lastRecordIterator != null; lastRecordIterator = lastRecordIterator._child )
			{
				lastRecordIterator._usedInRangeRecalc = usedInRangeRecalc;
				lastRecordIterator._recalcDeferredIterator = recalcDeferred;
			}

			// Only the head gets a collection; every other node gets one from
			// InitRecordsCollection during its parent's MoveNext.
			firstRecordIterator._records = rootRef.RootRecords;

			return firstRecordIterator;
		}
		#endregion CreateRecordIterator

		#region GetFirstRecord
		/// <summary>
		/// A leaf in DataSource scope snapshots its records into an array and hands out slot 0. Any
		/// other node, or a leaf over group-by records, uses record tree order through GetRecord.
		/// </summary>
		private Record GetFirstRecord( )
		{
			CalculationScope	scopeType = _calcScope;

			// We will build up the list of records and then sort them by list index. Later we 
			// will enumerate that list in GetNextRecord.
			//
			if (scopeType == CalculationScope.DataSource)
			{
				if (_child == null)
				{
					_recordsSortedByListIndex = null;
					_recordIndexInRecordsSortedByListIndex = -1;

					if (_usedInRangeRecalc)
					{
						// If the first record of the unsorted list does not descend from _records,
						// the whole-source walk does not belong to this collection, so it yields
						// nothing.
						Record firstRecord = RefUtils.SafeItemAt(_records.ParentRecordManager.Unsorted, 0);

						if (firstRecord == null || !RefUtils.IsDescendantOf(firstRecord, _records))
							return null;

						_recordsSortedByListIndex = _records.ParentRecordManager.Unsorted.ToArray();
					}
					else if (!_rootRef._utils.IsGroupByRecords(_records))
					{
						// The copy is sorted by data list position, so a leaf visits records in
						// list order rather than display order.
						_recordsSortedByListIndex = _records.ToArray();

						CoreUtilities.SortMergeGeneric(_recordsSortedByListIndex, g_listIndexComparer);
					}

					if (_recordsSortedByListIndex != null)
					{
						if (_recordsSortedByListIndex.Length > 0)
						{
							return _recordsSortedByListIndex[_recordIndexInRecordsSortedByListIndex = 0];
						}
						else
						{
							// An empty snapshot is dropped, so GetNextRecord also returns null.
							_recordsSortedByListIndex = null;
							return null;
						}
					}
				}

				// fall back to walking the record tree
				scopeType = CalculationScope.RecordTree;
			}

			// A child node whose parent found no matching child collection can have null _records.
			if (null == _records)
				return null;

			return _rootRef._utils.GetRecord(_records, 0, scopeType);
		}
		#endregion GetFirstRecord

		#region GetNextRecord
		/// <summary>
		/// Continues from _record. A DataSource leaf positioned on a data record takes the next
		/// array slot; otherwise the record's calc index is found and the record after it is
		/// fetched.
		/// </summary>
		private Record GetNextRecord( )
		{
			CalculationScope	scopeType = _calcScope;

			if (scopeType == CalculationScope.DataSource)
			{
				if (_child == null && _record.IsDataRecord)
				{
					_recordIndexInRecordsSortedByListIndex++;

					if (_recordsSortedByListIndex == null || _recordIndexInRecordsSortedByListIndex >= _recordsSortedByListIndex.Length)
						return null;

					return _recordsSortedByListIndex[_recordIndexInRecordsSortedByListIndex];
				}

				// fall back to walking the record tree
				scopeType = CalculationScope.RecordTree;
			}

			int nextIndex = _rootRef._utils.GetRecordCalcIndex(_record, scopeType);
			// A negative index means _record can no longer be located in the walk, which ends the
			// walk.
			if (nextIndex < 0)
				return null;

			return _rootRef._utils.GetRecord(_records, ++nextIndex, scopeType);
		}
		#endregion GetNextRecord

		#region GetVisibleRecordsHelper
		/// <summary>
		/// Gathers the visible data and add records plus all their ancestors, keeps those whose
		/// parent collection is _records, and orders them by OverallSelectionPosition.
		/// </summary>
		private List<Record> GetVisibleRecordsHelper()
		{
			var visible = (from ii in _rootRef._adapter.VisibleRecords
						   select new { ii, recordType = ii.RecordType }).
						Where(e => e.recordType == RecordType.DataRecord || RecordType.AddRecord == e.recordType).
						Select(e => e.ii).ToArray();

			HashSet<Record> records = new HashSet<Record>(visible); 
			foreach (Record i in visible)
			{
				Record r = i;
				while (r != null)
				{
					r = r.ParentRecord;
					if (null == r)
						break;
					// An ancestor already in the set is either covered by an earlier walk or is
					// itself a visible record that gets its own walk, so climbing can stop there.
					if (records.Contains(r))
						break;
					records.Add(r);
				}
			}
			
			List<Record> returnList = records.Where(ii=>ii.ParentCollection == this._records).ToList();
			CoreUtilities.SortMergeGeneric(returnList, CoreUtilities.CreateComparer<Record>((x, y) => { return x.OverallSelectionPosition.CompareTo(y.OverallSelectionPosition); }));
			return returnList;
		}
		#endregion GetVisibleRecordsHelper
		#region MoveNext
		/// <summary>
		/// Works like an odometer: the innermost node advances first, and this node moves to its
		/// next record only when the child is exhausted. The child is then refilled with that
		/// record's children, and the loop repeats until a record whose child yields something is
		/// found.
		/// </summary>
		public bool MoveNext( )
		{
			if ( _child != null && !_firstTime && _child.MoveNext( ) )
				return true;

			do
			{
				bool firstTime = _firstTime;
				_firstTime = false;

				RefTuple.RefScope scope = _tuple.Scope;

				if ( _childTuple != null )
				{
					// A ParentCollection child tuple makes this node walk its collection like a
					// Collection scope.
					if ( RefTuple.RefScope.ParentCollection == _childTuple.Scope )
						scope = RefTuple.RefScope.ParentCollection;
					else if ( ( RefTuple.RefScope.All == _childTuple.Scope ) && ( false == firstTime ) )
					{
						_record = null;
						return false;
					}
				}

				switch ( scope )
				{
					case RefTuple.RefScope.Collection:
					case RefTuple.RefScope.ParentCollection:
					{
						if ( firstTime )
						{
							_record = GetFirstRecord( );

							if ( null == _record 
								&& _childTuple!=null 
								&& RefTuple.RefScope.All == _childTuple.Scope )
								return true;
						}
						else
							_record = GetNextRecord( );

						break;
					}
					case RefTuple.RefScope.Group:
					{
						_record = firstTime ? GetFirstRecord( ) : GetNextRecord( );

						RefParser.NameValuePair[] nameValuePairs = null;

						// Records are skipped until one matches the tuple's group criteria; if
						// none matches, _record ends as null.
						while ( _record != null )
						{
							if ( _record is GroupByRecord )
							{
								Field		gbf = ((GroupByRecord)_record).GroupByField;
								string		escapedGroupByFieldName = ReferenceManager.ResolveElementName( gbf, false );
								// For a group-by record the criteria is its group-by field name
								// paired with the tuple's ScopeID as the value.
								nameValuePairs = new RefParser.NameValuePair[] { new RefParser.NameValuePair(escapedGroupByFieldName, _tuple.ScopeID) };
							}
							else 
							{
								string error_message;
								// For other records, ScopeID itself holds name=value pairs; a
								// parse error throws CalculationException.
								nameValuePairs = RefParser.ParseNameValuePairs( _tuple.ScopeID, out error_message );

								if ( null != error_message )
									throw new CalculationException( error_message );
							}

							if (_rootRef._utils.DoesRecordMatchCriteria(_record, nameValuePairs))
								break;

							_record = GetNextRecord();
						}

						break;
					}
					case RefTuple.RefScope.Range:
					{
						// _tuple.ScopeIndex is not checked against _records.Count since other record types
						// have to be considered as well.
						if ( firstTime )
						{
							_record = _rootRef._utils.GetRecord( _records, _tuple.ScopeIndex );

							// Range yields at most one record, the one at ScopeIndex. In
							// DataSource scope it is rejected unless _records directly contains
							// it.
							if ( CalculationScope.DataSource == _calcScope && _record != null  && _records != _record.ParentCollection )
								_record = null;
						}
						else
							_record = null;

						break;
					}
					default:
					{
						throw new CalculationException( RefUtils.GetString( "LER_Calc_InvalidReference_InvalidScope", this._tuple.ToString() ) );
					}
				}


				// InitRecordsCollection resets the child, so its next MoveNext starts from the
				// first record of the new collection.
				if ( _record != null && _child != null )
				{
					// Collect the immediate child records of this record that belong to the child's field layout.
					RecordCollectionBase records = RefUtils.GetImmediateChildRecordsMatchingFieldLayout(_record, _child._fieldLayout);
					
					_child.InitRecordsCollection( records );
				}

			}
			while (_record != null && _child != null && !_child.MoveNext());
			
			// True exactly when this node holds a record; the child, if any, has already been
			// advanced onto one.
			return null != _record;
		}
		#endregion MoveNext

		#region Reset
		/// <summary>
		/// The child is not reset here; it is reinitialized and reset when this node next moves
		/// onto a record.
		/// </summary>
		public void Reset( )
		{
			_record = null;
			_firstTime = true;
		}
		#endregion Reset

		#region InitRecordsCollection
		private void InitRecordsCollection( RecordCollectionBase records )
		{
			_records = records;
			Reset( );
		}
		#endregion InitRecordsCollection
	
		#region Public Members

		/// <summary>
		/// The innermost node's record, which is the position the whole chain stands on.
		/// </summary>
		public Record Current
		{
			get
			{
				return _child == null ? _record : _child.Current;
			}
		} 

		/// <summary>
		/// The collection walked by the innermost node; summary results are looked up against it.
		/// </summary>
		public RecordCollectionBase CurrentRecordCollection
		{
			get
			{
				return _child == null ? _records : _child.CurrentRecordCollection;
			}
		}

		#endregion //Public Members	
	
		#endregion //Constructor
	} 
	#endregion //RefRecordIterator

	#region RefCellCollection

	/// <summary>
	/// Yields a cell reference for the enumerated field at each record position of the scope. Each
	/// GetEnumerator call builds a fresh iterator chain.
	/// </summary>
	internal class RefCellCollection : ICalculationReferenceCollection
	{
		FieldReference _fieldRef;
		RefParser _scopeRP;
		DataPresenterRefBase _referenceBeingEnumerated;

		public RefCellCollection( DataPresenterRefBase referenceBeingEnumerated, FieldReference fieldRef, RefParser scopeRP )
		{
			_referenceBeingEnumerated = referenceBeingEnumerated;
			_fieldRef = fieldRef;
			_scopeRP = scopeRP;
		}

		#region RefCellCollectionEnumerator Class

		private class RefCellCollectionEnumerator : IEnumerator
		{
			#region Private Members

			RefCellCollection _collection;
			DataRecord _iiRecord;
			RefRecordIterator _recordIterator;
			FieldLayout _fieldLayoutToMatch;

			#endregion //Private Members

			#region Constructor

			internal RefCellCollectionEnumerator( RefCellCollection collection )
			{
				_collection = collection;

				_recordIterator = RefRecordIterator.CreateRecordIterator(collection._referenceBeingEnumerated._rootReference, collection._scopeRP, collection._referenceBeingEnumerated);

				// Used to skip data records from other layouts that the chain can reach.
				_fieldLayoutToMatch = collection._fieldRef._fieldLayoutReference.FieldLayout;

			}
			#endregion //Constructor

			#region IEnumerator Members

			public object Current
			{
				get
				{
					// Valid only after MoveNext has returned true.
					if ( _iiRecord == null )
						throw new InvalidOperationException( );

					return _collection._referenceBeingEnumerated._rootReference._utils.GetCellReference( _iiRecord, _collection._fieldRef, true );
				}
			}

			public bool MoveNext()
			{
				if (_recordIterator == null)
					return false;

				while (_recordIterator.MoveNext())
				{
					Record currentRecord = _recordIterator.Current;
					_iiRecord = currentRecord as DataRecord;

					// If we are looking for a record with a specific field layout, continue looking unless we found that
					// record.
					if (_fieldLayoutToMatch != null)
					{
						// A data record of another layout is skipped and iteration continues.
						if (_iiRecord != null && _fieldLayoutToMatch != _iiRecord.FieldLayout)
							continue;
					}

					// A position that is not a data record reports false, which ends the
					// enumeration.
					return null != _iiRecord;
				}

				return false;
			}

			public void Reset()
			{
				_iiRecord = null;

				// Reset the iterator as well.
				if (_recordIterator != null)
					_recordIterator.Reset();
			}
			#endregion
		}

		#endregion //RefCellCollectionEnumerator

		#region ICalculationReferenceCollection Members

		public IEnumerator GetEnumerator( )
		{
			return new RefCellCollectionEnumerator(this);
		}			

		#endregion
	}

	#endregion //RefCellCollection

	#region RefSummaryResultCollection

	/// <summary>
	/// Yields one summary result reference for each collection position of the scope, creating
	/// record collection and result references on demand.
	/// </summary>
	internal class RefSummaryResultCollection : ICalculationReferenceCollection
	{
		private SummaryDefinitionReference _summaryDefinitionReference;
		private SummaryDefinition _summaryDefinition;
		private RefParser _scopeRP;
		private DataPresenterRefBase _referenceBeingEnumerated;

		public RefSummaryResultCollection( DataPresenterRefBase referenceBeingEnumerated, SummaryDefinitionReference summaryDefinitionReference, RefParser scopeRP )
		{
			_summaryDefinitionReference = summaryDefinitionReference;
			_summaryDefinition = _summaryDefinitionReference._summary;
			_referenceBeingEnumerated = referenceBeingEnumerated;
			_scopeRP = scopeRP;
		}

		#region RefSummaryResultCollectionEnumerator Class

		private class RefSummaryResultCollectionEnumerator : IEnumerator
		{
			#region Private Members

			private RefSummaryResultCollection _collection;
			private RefRecordIterator _recordIterator;
			#endregion //Private Members

			#region Constructor

			internal RefSummaryResultCollectionEnumerator( RefSummaryResultCollection collection )
			{
				_collection = collection;

				_recordIterator = RefRecordIterator.CreateRecordIterator(
					_collection._summaryDefinitionReference._rootReference,
					_collection._scopeRP, _collection._referenceBeingEnumerated );
			}
			#endregion //Constructor

			#region IEnumerator Members

			public object Current
			{
				get
				{
					// The summary result belongs to the innermost collection, not to an individual
					// record.
					RecordCollectionBase records = _recordIterator.CurrentRecordCollection;

					RecordCollectionReference rcr =
						_collection._summaryDefinitionReference._rootReference._utils.GetRecordCollectionReference( records, true );

					return rcr.GetSummaryResultReference( _collection._summaryDefinitionReference, true );
				}
			}

			public bool MoveNext( )
			{
				if (_recordIterator == null)
					return false;

				return _recordIterator.MoveNext();
			}

			public void Reset( )
			{
				if (_recordIterator != null)
					_recordIterator.Reset();
			}
			#endregion
		}

		#endregion //RefSummaryResultCollectionEnumerator

		#region ICalculationReferenceCollection Members

		public IEnumerator GetEnumerator( )
		{
			return new RefSummaryResultCollectionEnumerator(this);
		}			

		#endregion
	}

	#endregion //RefSummaryResultCollection
	
	#region SummaryDefinitionReference

	/// <summary>
	/// Exposes a SummaryDefinition to the calculation engine. Name lookups go to the owning field
	/// layout reference, and root summaries read and write the result held on the root records.
	/// </summary>
	internal class SummaryDefinitionReference : DataPresenterFormulaRefBase
	{
		#region Constructor

		/// <summary>
		/// The base receives the root reference of the manager's field layout reference; the layout
		/// reference is also kept as BaseParent.
		/// </summary>
		internal SummaryDefinitionReference( ReferenceManager referenceManager, string elementName, SummaryDefinition summary )
			: base( referenceManager._fieldLayoutReference._rootReference, elementName, summary )
		{
			_referenceManager = referenceManager;
			_fieldLayoutReference = referenceManager._fieldLayoutReference;
			_summary = summary;
		}
		#endregion Constructor

		#region Constants and data
		internal readonly SummaryDefinition _summary;
		internal readonly ReferenceManager _referenceManager;
		internal readonly FieldLayoutReference _fieldLayoutReference;
		#endregion

		#region ICalculationReferenceManager
		internal SummaryDefinition Summary { get { return _summary; } }
		#endregion

		#region DataPresenterRefBase/RefBase

		// The BaseParent is always a DataPresenterRefBase.
		public override RefBase BaseParent
		{
			get { return this.FieldLayoutReference; }
		}

		internal override FieldLayout FieldLayoutContext
		{
			get { return this._fieldLayoutReference.FieldLayoutContext; }
		}

		private FieldLayoutReference FieldLayoutReference
		{
			get { return this._fieldLayoutReference; }
		}

		#endregion // DataPresenterRefBase

		#region ICalculationReferenceManager

		/// <summary>
		/// Names resolve in the field layout's context, so a summary formula sees the same fields
		/// as its layout.
		/// </summary>
		public override ICalculationReference FindItem( string name )
		{
			return _fieldLayoutReference.FindItem( name );
		}

		public override ICalculationReference FindSummaryItem( string name )
		{
			return _fieldLayoutReference.FindSummaryItem(name);
		}

		public override ICalculationReference FindItem( string name, string index )
		{
			return _fieldLayoutReference.FindItem( name, index );
		}

		public override ICalculationReference FindItem( string name, int index, bool isRelative )
		{
			return _fieldLayoutReference.FindItem( name, index, isRelative );
		}

		/// <summary>
		/// FindAll is answered by the single-item FindItem lookup.
		/// </summary>
		public override ICalculationReference FindAll( string name )
		{
			return FindItem( name );
		}
		#endregion

		#region ICalculationReference

		/// <summary>
		/// The summary itself is both the reference being enumerated and the definition whose
		/// results are yielded.
		/// </summary>
		public override ICalculationReferenceCollection ScopedReferences( RefParser scopeRP )
		{
			return new RefSummaryResultCollection( this, this, scopeRP );
		}	

		public override bool IsDisposedReference
		{
			get
			{
				// The reference counts as disposed once the summary is null or the utilities no
				// longer consider it valid.
				return null == _summary || ! _rootReference._utils.IsStillValid( _summary );
			}
		}

		public override ICalculationReferenceCollection References
		{
			get
			{
				// Enumerates over this reference's own parsed reference.
				return this.ScopedReferences(this.ParsedReference);
			}
		}	
		#endregion

		#region DataPresenterFormulaRef

		/// <summary>
		/// A summary on the root layout that is not a group-level summary; only it lacks an
		/// enclosing record to be scoped by.
		/// </summary>
		private bool IsRootSummary
		{
			get { return !(this is GroupLevelSummaryDefinitionReference) && null == this.FieldLayoutContext.ParentFieldLayout; }
		}

		public override bool IsEnumerable
		{
			// Root summaries have a single result and are not enumerable; summaries on child
			// layouts have one result per child collection.
			get { return !this.IsRootSummary; }
		}

		// The value of a summary should return the value based on the current scope and when set back that value should go to the root range.
		public override CalculationValue Value
		{
			get
			{
				// The root result is fetched without creating it (false), so a missing result
				// reads as null.
				if (this.IsRootSummary)
				{
					RecordCollectionReference rcr = this._rootReference._utils.GetRecordCollectionReference(this._rootReference.RootRecords, true);

					// Get the result for the root summary specifically by calling GetSummaryResultReference.
					SummaryResultReference sr = (SummaryResultReference)rcr.GetSummaryResultReference(this, false);

					if (sr == null)
						return null;

					return sr.Value;
				}

				return base.Value;
			}
			set
			{
				// A root summary writes to the root records' result. When that result does not
				// exist, the assignment has no effect.
				if (this.IsRootSummary)
				{
					RecordCollectionReference rcr = this._rootReference._utils.GetRecordCollectionReference(this._rootReference.RootRecords, true);
					SummaryResultReference sr = (SummaryResultReference)rcr.GetSummaryResultReference(this, false);

					if (sr != null)
					{
						sr.Value = value;
						return; 
					}
				}
				else
				{
					base.Value = value;
				}
			}
		}

		// Root level summaries should always refer from the root record collection regardless of the current scope and the Value should also never be accessed from here.
		public override ICalculationReference ResolveReference(ICalculationReference reference, ResolveReferenceType referenceType)
		{
			// Resolution is delegated to the root result when one exists; otherwise the base
			// resolution applies.
			if (this.IsRootSummary)
			{
				RecordCollectionReference rcr = this._rootReference._utils.GetRecordCollectionReference(this._rootReference.RootRecords, true);
				SummaryResultReference sr = (SummaryResultReference)rcr.GetSummaryResultReference(this, false);

				if (sr != null)
				{
					return sr.ResolveReference(reference, referenceType);
				}
			}

			return base.ResolveReference(reference, referenceType);
		}

		#endregion //DataPresenterFormulaRef

		#region Overrides
		/// <summary>
		/// Hashes by summary, matching Equals, which compares summaries.
		/// </summary>
		public override int GetHashCode()
		{
			return _summary.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			// For these types the other object's Equals decides the result.
			if (obj is RefUnAnchored || obj is NestedSummaryDefinitionReference || obj is GroupLevelSummaryDefinitionReference)
				return obj.Equals(this);

			SummaryDefinitionReference asdr = obj as SummaryDefinitionReference;

			if ( null == asdr )
				return false;

			// Otherwise two references are equal when they wrap the same summary per ==.
			return _summary == asdr._summary;
		}
		#endregion // Overrides
	}
	#endregion //SummaryDefinitionReference
}
