/*
 * Exposes a collection of grid records to the calculation engine as a named reference, so formulas
 * can reach its fields, summaries and group-by records. Name lookups go to the owning field layout
 * reference, or to a group-by record when the name matches the collection's group-by field.
 * ResolveReferenceHelper re-anchors a field or summary reference to the right record collection by
 * comparing field layouts and walking parent records, and ResolveReferenceHelperHelper then picks
 * a cell, nested field, record or summary result from the tuple's scope. Summary result references
 * are created lazily and kept in a per-collection cache, and the parser version combines this
 * collection's counter with those of all ancestor collections.
 */
using System;
using Infragistics.Windows.DataPresenter;
using Infragistics.Calculations.Engine;

namespace Infragistics.Windows.DataPresenter.Calculations
{
    #region RecordCollectionReference
    /// <summary>
    /// Identity is the wrapped RecordCollectionBase: equality and hashing use only that collection,
    /// so two instances over the same records compare equal.
    /// </summary>
    internal class RecordCollectionReference : DataPresenterRefBase
	{
		internal readonly RecordCollectionBase _records;
		internal readonly FieldLayoutReference _fieldLayoutReference;
		/// <summary>
		/// Local counter only; callers should read ParserInstanceVersion, which adds the counters
		/// of every ancestor collection.
		/// </summary>
		private int _parserInstanceVersion;
		internal int _resyncEventCounter;
		internal int _resyncEventSuspended;
		/// <summary>
		/// Lazily filled cache of SummaryResultReference objects keyed by SummaryResult and also
		/// searchable by element name.
		/// </summary>
		internal ItemCache<SummaryResult, SummaryResultReference> _summaryResults;

		internal RecordCollectionReference( FieldLayoutReference fieldLayoutReference, RecordCollectionBase records )
			: base( fieldLayoutReference._rootReference, fieldLayoutReference.ElementName, records )
		{
			_records = records;
			_fieldLayoutReference = fieldLayoutReference;
			// The factory returns null when the field layout has no reference for the result's
			// summary definition, so no cache entry is made for such summaries.
			_summaryResults = new ItemCache<SummaryResult, SummaryResultReference>( this._rootReference, 
				summaryResult =>
				{
					SummaryDefinitionReference summaryDefinitionReference = (SummaryDefinitionReference)this._fieldLayoutReference.GetSummaryDefinitionReference( summaryResult.SummaryDefinition, false );

					if ( summaryDefinitionReference == null ) return null;

					return new SummaryResultReference( this, summaryDefinitionReference, summaryResult );
				}, null, summaryResultRef => summaryResultRef.ElementName );
		}

		/// <summary>
		/// Bumping a parent collection's counter changes the ParserInstanceVersion seen by every
		/// collection nested below it, since that getter sums along the parent chain.
		/// </summary>
		internal void BumpParserInstanceVersion( )
		{
			this._parserInstanceVersion++;
		}

		/// <summary>
		/// Adds this counter to the counter of each ancestor collection, climbing through parent
		/// records until a top-level collection is reached. Example: own counter 2, parent
		/// collection 3, grandparent 1 gives 6.
		/// </summary>
		internal override int ParserInstanceVersion
		{
			get
			{
				int parserInstanceVersion = this._parserInstanceVersion;

				RecordCollectionBase records = this._records;

				Record parentRecord;

				while ( null != ( parentRecord = RefUtils.GetParentRecord( records ) ) )
				{
					records = parentRecord.ParentCollection;
					RecordCollectionReference parentReference = this._rootReference._utils.GetRecordCollectionReference( records, true );
					parserInstanceVersion += parentReference._parserInstanceVersion;
				}

				return parserInstanceVersion;
			}
		}

		internal RecordCollectionBase Records { get { return _records; } }

		internal FieldLayout FieldLayout { get { return this._records.FieldLayout; } }

		internal override FieldLayout FieldLayoutContext { get { return this.FieldLayout; } }

		/// <summary>
		/// Null when the collection is not grouped or the field layout has no reference for the
		/// group-by field; a null name then never matches in the FindItem overloads below.
		/// </summary>
		private string GroupByFieldReferenceName
		{
			get
			{
				Field field = this._records.GroupByField;
				ICalculationReference fieldReference = field != null ? this._fieldLayoutReference.GetFieldReference( field, false ) : null;
				return null != fieldReference ? fieldReference.ElementName : null;
			}
		}

		internal bool IsGroupByRecords { get { return _rootReference._utils.IsGroupByRecords( this._records ); } }

		/// <summary>
		/// Top-level collections report the root reference as parent; nested ones report the
		/// reference of the record that owns them.
		/// </summary>
		public override RefBase BaseParent
		{
			get
			{
				Record record = RefUtils.GetParentRecord( this._records );

				if ( record == null ) return this._rootReference;

				return this._rootReference._utils.GetRecordReference( record );
			}
		}

		/// <summary>
		/// Name lookup is delegated to the field layout reference, scoped to this collection's
		/// records.
		/// </summary>
		public override ICalculationReference FindItem( string name )
		{
			return this._fieldLayoutReference.FindItem_Nested( name, Records );
		}

		public override ICalculationReference FindSummaryItem( string name )
		{
			return this.GetSummaryResultReference( name, true );
		}

		/// <summary>
		/// With a string index, a name matching the group-by field selects a GroupByRecord by
		/// criteria; any other name ignores the index and falls back to FindItem(name).
		/// </summary>
		public override ICalculationReference FindItem( string name, string index )
		{
			if ( this._rootReference._utils.IsGroupByRecords( this.Records )
				&& RefParser.AreStringsEqual( this.GroupByFieldReferenceName, name, true ) )
			{
				GroupByRecord groupByRecord = this._rootReference._utils.FindGroupByRecord( this.Records, index );

				// The error carries the criteria text so the failing lookup can be identified.
				if ( groupByRecord == null ) return new CalculationReferenceError( name, string.Format( "Can not find reference with '{0}' criteria.", index ) );

				return this._rootReference._utils.GetRecordReference( groupByRecord );
			}

			return this.FindItem( name );
		}

		/// <summary>
		/// Numeric indexes on the group-by field must be absolute; a relative index gives an error
		/// reference instead of a record.
		/// </summary>
		public override ICalculationReference FindItem( string name, int index, bool isRelative )
		{
			if ( this._rootReference._utils.IsGroupByRecords( this.Records )
				&& RefParser.AreStringsEqual( this.GroupByFieldReferenceName, name, true ) )
			{
				if ( isRelative )
				{
					return new CalculationReferenceError( name, RefUtils.GetString( "LER_Calc_RelativeIndexInvalid" ) );
				}

				return this._rootReference._utils.GetRecordReference( this.Records, index, name, true );
			}

			return this.FindItem( name );
		}

		/// <summary>
		/// No separate "all" semantics here: the same lookup as FindItem(name) is used.
		/// </summary>
		public override ICalculationReference FindAll( string name )
		{
			return this.FindItem( name );
		}

		#region ResolveReferenceMethods

		/// <summary>
		/// Picks the concrete target for a field or summary reference once the target collection
		/// and optional context record are known. If the reference is marked anywhere but not at
		/// this tuple and values are requested, the reference is returned unchanged. Any non-field
		/// reference is treated as a SummaryDefinitionReference.
		/// </summary>
		private ICalculationReference ResolveReferenceHelperHelper( RefTuple referenceTuple, DataPresenterRefBase reference, ResolveReferenceType resolveReferenceType, RecordCollectionBase records, Record recordContext )
		{
			bool markedRecord = referenceTuple.Marked;

			if ( !markedRecord )
			{
				foreach ( RefTuple tuple in reference.ParsedReference )
				{
					if ( tuple.Marked )
					{
						markedRecord = true;
						break;
					}
				}
			}

			if ( markedRecord && !referenceTuple.Marked && ( resolveReferenceType == ResolveReferenceType.Values ) )
			{
				return reference;
			}

			if ( reference is FieldReference )
			{
				FieldReference fieldReference = (FieldReference)reference;
				Field field = fieldReference.Field;
				ICalculationReference resolvedChildReference = null;
				// When values are requested for a marked reference, the tuple's own scope is
				// ignored and the whole nested field is used.
				RefTuple.RefScope tupleScope = resolveReferenceType == ResolveReferenceType.Values && markedRecord ? RefTuple.RefScope.Evaluation : referenceTuple.Scope;

				switch ( tupleScope )
				{
					case RefTuple.RefScope.Column:

						// A cell is only returned when the context record belongs to the field's
						// own layout; otherwise the column across the collection is used.
						resolvedChildReference = recordContext != null
							&& recordContext.FieldLayout == field.Owner
								? this._rootReference._utils.GetCellReference( this._rootReference._utils.GetRecordReference( recordContext ) as DataRecordReference, fieldReference )
								: this._rootReference._utils.GetNestedFieldReference( records, fieldReference );

						break;

					case RefTuple.RefScope.Evaluation:
						resolvedChildReference = this._rootReference._utils.GetNestedFieldReference( records, fieldReference );
						break;

					case RefTuple.RefScope.Relative:
						// The record is found relative to the context record by ScopeIndex; a
						// non-record result, such as an error, is passed back as is.
						ICalculationReference temp = recordContext != null
														&& recordContext.FieldLayout == field.Owner
															? this._rootReference._utils.GetRecordRelativeReference( recordContext, referenceTuple.ScopeIndex, null )
															: this._rootReference._utils.GetNestedFieldReference( records, fieldReference );

						if ( !( temp is DataRecordReference ) ) return temp;

						resolvedChildReference = this._rootReference._utils.GetCellReference( (DataRecordReference)temp, fieldReference );
						break;

					case RefTuple.RefScope.RelativeRoot:
						{
							// Returns the ScopeIndex-th cell in enumeration order; for example
							// ScopeIndex 2 returns the third cell. With too few cells the loop
							// ends and null is returned.
							RefBase nestedFieldReference = (RefBase)this._rootReference._utils.GetNestedFieldReference( records, fieldReference );
							int count = 0;
							foreach ( ICalculationReference cellReference in nestedFieldReference.References )
							{
								if ( count == referenceTuple.ScopeIndex ) return cellReference;
								count++;
							}
							break;
						}
					case RefTuple.RefScope.RelativeProxy:
						// ScopeID selects the record in the collection, and the cell is then taken
						// from that record.
						ICalculationReference indexedReference = this._rootReference._utils.GetRecordReference( records, recordContext.FieldLayout, referenceTuple.ScopeID );

						if ( !( indexedReference is DataRecordReference ) ) return indexedReference;

						resolvedChildReference = this._rootReference._utils.GetCellReference( (DataRecordReference)indexedReference, fieldReference );
						break;
				}

				return resolvedChildReference;
			}

			SummaryDefinitionReference summaryDefinitionReference = (SummaryDefinitionReference)reference;

			// Value requests use the nested summary over the top-level collection rather than a
			// single collection's result.
			if ( resolveReferenceType == ResolveReferenceType.Values )
			{
				return this._rootReference._utils.GetNestedSummaryDefinitionReference( RefUtils.GetTopLevelRecordCollection( records ), summaryDefinitionReference );
			}

			RecordCollectionReference recordCollectionReference = _rootReference._utils.GetRecordCollectionReference( records, true );

			// A summary from another field layout cannot have a result in this collection, so the
			// nested summary definition is returned instead.
			if ( records.FieldLayout != summaryDefinitionReference.FieldLayoutContext )
				return this._rootReference._utils.GetNestedSummaryDefinitionReference( records, summaryDefinitionReference );

			ICalculationReference summaryResultReference = recordCollectionReference.GetSummaryResultReference( summaryDefinitionReference, true );

			return summaryResultReference;
		}

		/// <summary>
		/// Re-anchors a field or summary reference to the record collection it should be evaluated
		/// in, relative to this collection and an optional record context. RefUnAnchored wrappers
		/// are unwrapped, but their relative parsed form is used. Ranges resolve themselves; any
		/// other reference type, or one with no tuples, yields null so the caller can fall back.
		/// </summary>
		internal ICalculationReference ResolveReferenceHelper( ICalculationReference inReference, ResolveReferenceType referenceType, RecordReferenceBase recordReferenceContext )
		{
			DataPresenterRefBase reference;

			RefUnAnchored unAnchoredRef = inReference as RefUnAnchored;

			if ( unAnchoredRef != null ) reference = unAnchoredRef.WrappedReference as DataPresenterRefBase;
			else reference = inReference as DataPresenterRefBase;

			RangeReference rangeReference;

			if ( reference is RangeReference )
			{
				rangeReference = (RangeReference)reference;
				return rangeReference.GetResolvedRangeReference( this, recordReferenceContext );
			}

			RefParser referenceAsParsedReference = unAnchoredRef != null ? unAnchoredRef.RelativeReference : reference != null ? reference.ParsedReference : null;
			bool isTopLevelContext = null == recordReferenceContext;
			RefTuple lastTuple = referenceAsParsedReference != null ? referenceAsParsedReference.LastTuple : null;

			// Any exception thrown during resolution is turned into an "Invalid reference." error
			// named after the parsed reference.
			try
			{
				if ( lastTuple != null )
				{
					if ( reference is FieldReference || reference is SummaryDefinitionReference )
					{
						FieldLayout fieldLayout = reference.FieldLayoutContext;
						if ( fieldLayout != this.FieldLayout )
						{
							// The reference's layout is an ancestor of this one: climb parent
							// records until one has that layout and resolve in its collection with
							// that record as context.
							if ( RefUtils.IsDescendantOf( this.FieldLayout, fieldLayout ) )
							{
								Record record = RefUtils.GetParentRecord( this._records );

								while ( record != null && fieldLayout != record.FieldLayout )
								{
									record = RefUtils.GetParentRecord( record );
								}

								ICalculationReference resolvedReference1 = this.ResolveReferenceHelperHelper( lastTuple, reference, referenceType, record.ParentCollection, record );

								if ( resolvedReference1 is CalculationReferenceError )
								{
									return new CalculationReferenceError( referenceAsParsedReference.ToString(), ( (CalculationReferenceError)resolvedReference1 ).Message );
								}

								return resolvedReference1;
							}

							RecordCollectionBase records = null;

							// The reference's layout is below this one: use the child records of
							// the context record, or this collection when there is no context.
							if ( RefUtils.IsDescendantOf( fieldLayout, this.FieldLayout ) )
							{
								if ( recordReferenceContext != null )
								{
									FieldLayout tempFieldLayout = fieldLayout;
									// Climbs from the reference's layout to the layout one level
									// below this one. Example: this is A, the reference is on C,
									// C's parent is B and B's parent is A, giving B.
									while ( this.FieldLayout != tempFieldLayout.ParentFieldLayout )
										tempFieldLayout = tempFieldLayout.ParentFieldLayout;
									records = recordReferenceContext.Record.GetImmediateChildRecordsMatchingFieldLayout( tempFieldLayout );
								}
								else
								{
									records = Records;
								}
							}
							else
							{
								if ( reference._rootReference != this._rootReference )
								{
									// Cross data source reference not allowed.
									return null;
								}

								FieldLayout tempFieldLayout = fieldLayout;
								// Neither layout contains the other: climb until the reference's
								// layout shares a parent with this layout, then take that
								// sibling's records under the top-level collection's parent data
								// record.
								while ( this.FieldLayout.ParentFieldLayout != tempFieldLayout.ParentFieldLayout )
									tempFieldLayout = tempFieldLayout.ParentFieldLayout;
								records = RefUtils.GetTopLevelRecordCollection( Records ).ParentDataRecord.GetImmediateChildRecordsMatchingFieldLayout( tempFieldLayout );
							}

							ICalculationReference resolvedReference = this.ResolveReferenceHelperHelper( lastTuple, reference, referenceType, records, null );

							if ( resolvedReference is CalculationReferenceError )
							{
								return new CalculationReferenceError( referenceAsParsedReference.ToString(), ( (CalculationReferenceError)resolvedReference ).Message );
							}

							return resolvedReference;
						}

						RecordCollectionBase tempReferenceRecords = Records;

						// In the same layout, Evaluation-scope fields, Column-scope fields with no
						// record context, and any summary need a collection-level anchor rather
						// than a single record.
						if ( ( reference is FieldReference && ( RefTuple.RefScope.Evaluation == lastTuple.Scope || ( isTopLevelContext && lastTuple.Scope == RefTuple.RefScope.Column ) ) )
								|| reference is SummaryDefinitionReference )
						{
							if ( referenceAsParsedReference != null && referenceAsParsedReference.IsRelative )
							{
								// For relative references to field or summary it is a little more complicated, 
								// because these operations require an entity context as well as an absolute
								// reference.  Therefore, we will force a calculated field or summary to have 
								// a non-relative reference.

								bool walkTopLevelRecordCollections = false;

								// Each leading Direct tuple after the first moves up one parent
								// collection, so three leading Direct tuples climb two levels.
								// Running out of parents, or landing on a different layout, gives
								// an error.
								foreach ( RefTuple tuple in referenceAsParsedReference )
								{
									if ( tuple.Type != RefTuple.RefType.Direct ) break;

									if ( !walkTopLevelRecordCollections )
									{
										walkTopLevelRecordCollections = true;
									}
									else
									{
										Record tempRecord = RefUtils.GetParentRecord( tempReferenceRecords );
										if ( tempRecord == null ) return new CalculationReferenceError( inReference.AbsoluteName, "Invalid reference." );
										tempReferenceRecords = tempRecord.ParentCollection;
									}
								}

								if ( tempReferenceRecords.FieldLayout != this.FieldLayout ) return new CalculationReferenceError( referenceAsParsedReference.ToString(), "Invalid reference." );
							}
							else if ( reference is GroupLevelSummaryDefinitionReference )
							{
								GroupLevelSummaryDefinitionReference groupLevelSummaryDefinitionReference = (GroupLevelSummaryDefinitionReference)reference;
								RecordCollectionBase workingCollection = tempReferenceRecords;
								Record tempParentRecord;

								// Climbs while the parent is a GroupByRecord grouped on a
								// different field from the summary's group-by field, stopping at
								// the group level that matches.
								while ( null != ( tempParentRecord = RefUtils.GetParentRecord( workingCollection ) ) && tempParentRecord is GroupByRecord &&
										groupLevelSummaryDefinitionReference.ParentReference.GroupByField != ( (GroupByRecord)tempParentRecord ).GroupByField )
								{
									workingCollection = tempParentRecord.ParentCollection;
								}

								tempParentRecord = RefUtils.GetParentRecord( workingCollection );

								// No group-by parent remains, so the summary is resolved as a
								// nested summary over this collection.
								if ( null == tempParentRecord || !( tempParentRecord is GroupByRecord ) )
									return this._rootReference._utils.GetNestedSummaryDefinitionReference( this._records, (GroupLevelSummaryDefinitionReference)reference );

								tempReferenceRecords = workingCollection;
							}
							else
							{
								// Other non-relative summaries and columns are evaluated over the
								// top-level collection.
								tempReferenceRecords = RefUtils.GetTopLevelRecordCollection( tempReferenceRecords );
							}
						}

						ICalculationReference resolvedReference2 = this.ResolveReferenceHelperHelper( lastTuple, reference, referenceType, tempReferenceRecords, recordReferenceContext != null ? recordReferenceContext.Record : null );

						if ( resolvedReference2 is CalculationReferenceError )
						{
							return new CalculationReferenceError( referenceAsParsedReference.ToString(), ( (CalculationReferenceError)resolvedReference2 ).Message );
						}

						return resolvedReference2;
					}
				}
			}
			catch ( Exception )
			{
				// Catch any other exceptions.
				//
				return new CalculationReferenceError( referenceAsParsedReference.ToString(), "Invalid reference." );
			}

			// Reached for references that are not fields or summaries, or that have no last tuple.
			return null;
		}

		public override ICalculationReference ResolveReference( ICalculationReference reference, ResolveReferenceType referenceType )
		{
			ICalculationReference ret = ResolveReferenceHelper( reference, referenceType, null );

			// A null from the helper means it did not handle the reference, so the base class
			// resolves it.
			if ( ret != null ) return ret;

			return base.ResolveReference( reference, referenceType );
		}
		#endregion //ResolveReferenceMethods

		public override bool IsDisposedReference
		{
			get
			{
				// Reported as disposed once the utilities no longer consider the underlying
				// collection valid.
				return !this._rootReference._utils.IsStillValid( _records );
			}
		}

		public override int GetHashCode()
		{
			// Uses the collection's hash so it stays consistent with Equals.
			return _records.GetHashCode();
		}

		public override bool Equals( object obj )
		{
			if ( obj is RefUnAnchored )
			{
				// The comparison is handed to the unanchored wrapper, which decides whether it
				// matches this reference.
				return obj.Equals( this );
			}

			var r = obj as RecordCollectionReference;

			return null != r && this._records == r._records;
		}

		#region ContainsReference methods

		/// <summary>
		/// For a proper subset, field, field layout and summary definition references are never
		/// contained. Otherwise a field or field layout reference is contained when its layout is
		/// trivially below this layout, and a nested summary when its scope is trivially below this
		/// collection.
		/// </summary>
		protected override bool ContainsReferenceHelper( ICalculationReference inReference, bool isProperSubset )
		{
			RefBase leafRef = inReference as RefBase;
			DataPresenterRefBase refToMatch = RefUtils.GetUnderlyingReference( leafRef ) as DataPresenterRefBase;

			if ( isProperSubset )
			{
				// This test uses the reference as passed, before it is unwrapped to its underlying
				// reference.
				if ( leafRef is FieldReference || leafRef is FieldLayoutReference || leafRef is SummaryDefinitionReference ) return false;
			}

			if ( !isProperSubset )
			{
				if ( refToMatch is FieldReference || refToMatch is FieldLayoutReference )
				{
					FieldLayout containerFieldLayout = this.FieldLayout;
					FieldLayout refFieldLayout = refToMatch.FieldLayoutContext;
					return refFieldLayout != null && containerFieldLayout != null && RefUtils.IsTrivialDescendantOf( refFieldLayout, containerFieldLayout );
				}
			}

			if ( refToMatch is NestedSummaryDefinitionReference )
			{
				return RefUtils.IsTrivialDescendantOf( ( (NestedSummaryDefinitionReference)refToMatch ).Scope, this.Records );
			}

			return base.ContainsReferenceHelper( inReference, isProperSubset );
		}
		#endregion //ContainsReference methods

		#region ShouldFormulaEditorIncludeIndex
		public override bool ShouldFormulaEditorIncludeIndex
		{
			// Always true: formula editor names for this reference include an index.
			get { return true; }
		}
		#endregion //ShouldFormulaEditorIncludeIndex

		#region SummaryResults
		/// <summary>
		/// Maps a summary definition to this collection's SummaryResult, then to its cached
		/// reference. When either step fails, returns an error naming the layout and summary if
		/// returnErrorRef is set, otherwise null.
		/// </summary>
		internal ICalculationReference GetSummaryResultReference( SummaryDefinitionReference summaryDefinitionReference, bool returnErrorRef )
		{
			ICalculationReference calcRef = null;
			SummaryResult summary = this._records.SummaryResults.GetItem( summaryDefinitionReference._summary );

			if ( summary != null )
				calcRef = this._summaryResults.GetItem( summary, true );

			if ( null == calcRef )
			{
				if ( returnErrorRef ) calcRef = new CalculationReferenceError( summaryDefinitionReference.ElementName, RefUtils.GetString( "LER_Calc_SummaryNotFound", ReferenceManager.ResolveName( summaryDefinitionReference._rootReference, this.FieldLayout ), summaryDefinitionReference.ElementName ) );
			}

			return calcRef;
		}

		internal ICalculationReference GetSummaryResultReference( string name, bool returnErrorRef )
		{
			// The cache is tried by name first; on a miss the name is resolved through the field
			// layout's summary definitions, which may create the cache entry.
			SummaryResultReference summaryResultReference = _summaryResults.GetItem( name );

			if ( null == summaryResultReference )
			{
				SummaryDefinitionReference summaryDefinitionRef = this._fieldLayoutReference.GetSummaryDefinitionReference( name, false ) as SummaryDefinitionReference;
				// Passing false keeps the inner lookup from making its own error, so a failure
				// stays null and the error below uses the requested name.
				summaryResultReference = null != summaryDefinitionRef ? this.GetSummaryResultReference( summaryDefinitionRef, false ) as SummaryResultReference : null;
			}

			if ( summaryResultReference == null )
			{
				if ( returnErrorRef ) return new CalculationReferenceError( name, RefUtils.GetString( "LER_Calc_SummaryNotFound", ReferenceManager.ResolveName( this._rootReference, this.FieldLayout ), name ) );
			}

			return summaryResultReference;
		}
		#endregion //SummaryResults
	}
	#endregion //RecordCollectionReference
}
