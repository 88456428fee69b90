using System;
using System.Collections.Generic;
using Infragistics.Collections;
using Infragistics.Windows.DataPresenter;
using Infragistics.Calculations;
using Infragistics.Calculations.Engine;

namespace Infragistics.Windows.DataPresenter.Calculations
{
	#region DataPresenterRefBase Class
	/// <summary>
	/// Base class for DataPresenterReference and it's children.
	/// </summary>
	internal abstract class DataPresenterRefBase : RefBase
	{
		#region Private/Internal Members

		// RootReference that is the root of the heirarchy
		internal readonly DataPresenterReference _rootReference;

		// Context data set by PerformCCBinding()
		private object _context;

		// Version number that parser instance is valid for.
		// Instance is set to null if instance version won't match before
		// exposing the parsed reference
		private int verifiedParserInstanceVersion = 0;

		// Identifies whether this reference has recalcdeferred disabled
		internal bool _disableRecalcDeferredOverride;

		// Element name cached values.
		private string _cachedElementName;
		private string _cachedNormalizedElemenetName;



		#endregion

		#region Constructor

		/// <summary>
		/// Custom constructor for DataPresenterRefBase - takes RootReference, elemenetName, context
		/// </summary>
		/// <param name="rootReference">DataPresenterReference that is the root of the calc heirarcy</param>
		/// <param name="elementName">the element name</param>
		/// <param name="context">context specific data used by other overridden methods</param>
		internal DataPresenterRefBase(
			DataPresenterReference rootReference,
			string elementName,
			object context)
		{
			// quasi-DataPresenterReference support.
			if(rootReference == null && this is DataPresenterReference)
				rootReference = (DataPresenterReference)this;

			// Assert rootReference is not null (or derived from RootReference).
			CoreUtilities.ValidateNotNull(rootReference);

			_rootReference = rootReference;

			_cachedElementName = elementName;
			_cachedNormalizedElemenetName = elementName != null ? Utils.NormalizeElementName(elementName) : null;

			_context = context;
		}

		#endregion

		#region Public Abstract Overrides
		/// <summary>
		/// The name of the element, in this case, the DataPresenter.Name
		/// </summary>
		public override string ElementName
		{
			get
			{
				return _cachedElementName;
			}
		}

		/// <summary>
		/// Returns the normalized element name.
		/// </summary>
		internal string NormalizedElementName
		{
			get
			{
				return _cachedNormalizedElemenetName;
			}
		}
        #endregion //Public Abstract Overrides

        #region Internal Methods

        /// <summary>
        /// The last version number of the parser instance that was verified.
        /// </summary>
        internal virtual int ParserInstanceVersion
		{
			get
			{
				// dervied classes need to return the _instanceVersion of the RefParser
				// because the object can be reused and the property will still possibly
				// return a not null value.  DataPRefBase doesn't use it.
				return 0;
			}
		}

		/// <summary>
		/// The RefParser for this decendant reference.
		/// </summary>
		public override RefParser ParsedReference
		{
			get
			{
				// It is possible for the RefParser instance to be reused. To deal
				// with this we compare against ParserInstanceVersion and reset the
				// parsed reference whenever the version has changed.
				if (verifiedParserInstanceVersion != ParserInstanceVersion)
				{
					this.ParsedReference = null;
					verifiedParserInstanceVersion = this.ParserInstanceVersion;
				}

				return base.ParsedReference;
			}

			set
			{
				base.ParsedReference = value;
			}
		}


		#endregion

		#region Public/Internal Properties

		/// <summary>
		/// Allows you to ask a calc reference for a field layout that is implicitly defined. 
		/// </summary>
		internal virtual FieldLayout FieldLayoutContext
		{
			get
			{		
				if (_context is FieldLayout)
					return (FieldLayout)_context;
				else
				{
					Field field = FieldContext;
					if (field != null)
						return field.Owner;
					else
					{
						DataPresenterRefBase parent = this.BaseParent as DataPresenterRefBase;
						return parent == null ? null : parent.FieldLayoutContext;
					}
				}
			}
		}



		/// <summary>
		/// Allows you to ask a calc reference for a field that is implicitly defined. 
		/// </summary>
		internal virtual Field FieldContext
		{
			get
			{
				if (_context is Field)
					return (Field)_context;
				else
				{
					DataPresenterRefBase parent = this.BaseParent as DataPresenterRefBase;
					return parent == null ? null : parent.FieldContext;
				}
			}
		}
		#endregion

		#region Public overrides properties
		/// <summary>
		/// This is the XamCalcManager that uses us.
		/// </summary>
		public virtual Infragistics.Calculations.XamCalculationManager CalcManager
		{
			get
			{
				return _rootReference.CalcManager;
			}
		}
		#endregion //Public overrides properties

		#region Internal Overridable Members

		/// <summary>
		/// Notifies the calc engine that our value has changed.
		/// </summary>
		internal void NotifyCalcEngineValueChanged()
		{
			ICalculationManager calcMan = this.CalcManager;
			if (calcMan != null)
				calcMan.NotifyValueChanged(this);
		}

		/// <summary>
		/// Equivalent to our RootReference from the adapter's point of view.
		/// </summary>
		protected override RefBase FindRoot()
		{
			return _rootReference;
		}

		#region FindX methods
		/// <summary>
		/// Search method for children references by name
		/// </summary>
		/// <param name="name">name of the reference being searched</param>
		/// <returns>Returns a reference error, currently the only method valid is on the RootReference</returns>
		public override ICalculationReference FindItem(string name)
		{
			return new CalculationReferenceError(name, new NotSupportedException());
		}

		/// <summary>
		/// Search method for children references by name
		/// </summary>
		/// <param name="name">name of reference being searched</param>
		/// <returns>Returns a reference error, currently the only method valid is on the RootReference</returns>
		public override ICalculationReference FindAll(string name)
		{
			return new CalculationReferenceError(name, new NotSupportedException());
		}

		/// <summary>
		/// Search method for item references by name and index
		/// </summary>
		/// <param name="name">name of the reference, i.e. Order Details ref name = "Order Details"</param>
		/// <param name="index">string value corresponding to a key, i.e. my order details key: ORDERID=10625:PRODUCTID=53</param>
		/// <returns>Returns a reference error, currently the only method valid is on the RootReference</returns>
		public override ICalculationReference FindItem(string name, string index)
		{
			return new CalculationReferenceError(name, new NotSupportedException());
		}

		/// <summary>
		/// Search method for item references by name and ordinal index
		/// </summary>
		/// <param name="name">name of the reference</param>
		/// <param name="index">integer value that corresponds to an index i.e. records[0]</param>
		/// <param name="isRelative">bool to indicate whether the index is relative or absolute</param>
		/// <returns>Returns a reference error, currently the only method valid is on the RootReference</returns>
		public override ICalculationReference FindItem(string name, int index, bool isRelative)
		{
			return new CalculationReferenceError(name, new NotSupportedException());
		}

		/// <summary>
		/// Search method for summaries using references by name
		/// </summary>
		/// <param name="name">string value corresponding to summary Name in unprefixed format, i.e. Sum(Quantity) Name = "AverageQuantity"</param>
		/// <returns>Returns a reference error, currently the only method valid is on the RootReference</returns>
		public override ICalculationReference FindSummaryItem(string name)
		{
			return new CalculationReferenceError(name, new NotSupportedException());
		}

		#endregion

		#region Misc. Methods / Properties
		/// <summary>
		/// Context held by the reference will be used internally for group by calc reference logic and can be accessed internally
		/// </summary>
		/// <remarks>
		/// If CalculationValue.Context == ValueChangeListener.Context, then CalculationValue.ValueChanged().
		/// Set CalculationValue.context to ValueChangeListener.Context only if CalculationValue will be used with a single impl. of ValueChangeListener - memory leaks for all other uses
		/// </remarks>
		public override object Context
		{
			get
			{
				return _context;
			}
		}


        /// <summary>
        /// This method determines whether or not our reference contains the
        /// reference specified, which implied that the specified reference
        /// is a subset of our data.
        /// </summary>
        /// <param name="inReference">A reference that you want to see lives in the area we're referencing</param>
        /// <param name="isProperSubset">If true, the sets must be proper subsets</param>
        /// <returns>True if we contain the reference, and it's a subset of our data.</returns>
        protected virtual bool ContainsReferenceHelper(ICalculationReference inReference, bool isProperSubset)
        {
            RefBase refBase = inReference as RefBase;
            DataPresenterRefBase thisBase = RefUtils.GetUnderlyingReference(refBase) as DataPresenterRefBase;
            bool convertOK = (thisBase != null);

            if (refBase != null)
            {
                if (convertOK)
                {
                    if (this == _rootReference && _rootReference == thisBase._rootReference)
                        return true;

                    if (thisBase is CellReference)
                    {
                        if(this is FieldReference)
                            return ((CellReference)thisBase).FieldContext == ((FieldReference)this).Field;
                        else if (thisBase == this)
                            return true;
                    }

                    if (this is SummaryDefinitionReference && refBase is SummaryDefinitionReference)
                        return string.Equals(NormalizedAbsoluteName, refBase.NormalizedAbsoluteName);

                    RefParser ar = this.ParsedReference;
                    RefParser @as = refBase.ParsedReference;

                    if ((!ar.IsFullyQualified && !ar.IsRoot) || (!@as.IsFullyQualified && !@as.IsRoot) ||
                        ar.TupleCount <= 0 || @as.TupleCount <= 0)
                    {
                        return false;
                    }

                    bool firstTupleContained = isProperSubset ?
                        ar[0].IsSubset(@as[0]) :
                        ar[0].Contains(@as[0]);

                    if (!firstTupleContained)
                        return false;

                    //Insert group by tuples where required.
                    List<RefTuple> thisTuples = _rootReference._utils.InsertGroupByFieldTuples(ar);
                    List<RefTuple> inRefTuples = _rootReference._utils.InsertGroupByFieldTuples(@as);

                    if (thisTuples != null && inRefTuples != null && thisTuples.Count <= inRefTuples.Count)
                    {
                        bool success = true;

                        //Ensure ar "contains" @as for each corresponding tuple.
                        for (int i = 0; success && i < thisTuples.Count; i++)
                        {
                            success = isProperSubset ?
                                thisTuples[i].IsSubset(inRefTuples[i]) :
                                thisTuples[i].Contains(inRefTuples[i]);
                        }

                        return success;
                    }
                }
            }
            return isProperSubset ? base.IsSubsetReference(inReference) : base.ContainsReference(inReference);
        }

		/// <summary>
		/// This method determines whether or not our reference contains the
		/// reference specified, which implied that the specified reference
		/// is a subset of our data.
		/// </summary>
		/// <param name="inReference">A reference that you want to see lives in the area we're referencing</param>
		/// <returns>True if we contain the reference, and it's a subset of our data.</returns>
		public override bool ContainsReference(ICalculationReference inReference)
		{
			return this.ContainsReferenceHelper(inReference, false);
		}

        /// <summary>
        /// Determines whether the specified reference is a subset of this reference.
        /// </summary>
        /// <param name="inReference">A reference that you want to see lives in the area we're referencing</param>
        /// <returns>True if inReference is a subset of our reference.</returns>
        public override bool IsSubsetReference(ICalculationReference inReference)
        {
            return this.ContainsReferenceHelper(inReference, true);
        }

		// A nested reference whose scope is the root records is converted to the corresponding
		// top level reference, since all field layouts are stored as children of the adapter's root.
		/// <summary>
		/// Returns the flyweight reference in the event that the supplied reference is a nested reference 
		/// belonging to the root records.
		/// </summary>
		/// <param name="result">The result of another reference method to be checked.</param>
		/// <returns>A reference</returns>
		internal static ICalculationReference FilterReference(ICalculationReference result)
		{
			// If we strip off the context (e.g. the NestedFieldReference that is tied to
			// the root) we need to return the underlying reference and retain any of 
			// it's relationship.
			//
			NestedReference nestedRef = RefUtils.GetUnderlyingReference(result) as NestedReference;

			RefBase newBase = null;

			if (nestedRef != null && nestedRef.Scope.IsRootLevel)
			{
				if (nestedRef is NestedFieldReference)
					newBase = ((NestedFieldReference)nestedRef)._fieldRef;
				else if (nestedRef is NestedFieldLayoutReference)
					newBase = ((NestedFieldLayoutReference)nestedRef)._fieldLayoutRef;
				// Converted if it returned a reference to the root records based summary.
				else if (nestedRef is NestedSummaryDefinitionReference)
					newBase = ((NestedSummaryDefinitionReference)nestedRef).SummaryReference;
			}
			else
			{
				// Converted if it returned a reference to a summary created from a result of
				// the root records.
				//
				SummaryResultReference summaryResultRef = RefUtils.GetUnderlyingReference(result) as SummaryResultReference;

				if (summaryResultRef != null && summaryResultRef.SummaryResult.ParentCollection.Records.IsRootLevel)
					newBase = summaryResultRef._summaryDefinitionReference;
			}

			if (newBase != null && newBase != nestedRef)
			{
				if (result is RefUnAnchored)
				{
					newBase = new RefUnAnchored(newBase) { RelativeReference = ((RefUnAnchored)result).RelativeReference };
				}

				return newBase;
			}

			return result;
		}

		/// <summary>
		/// Returns an ICalculationReference created from the string supplied.
		/// </summary>
		/// <param name="referenceName">The string representation of the desired reference.</param>
		/// <returns>A reference that represents the string supplied.</returns>
		/// <remarks>
		/// This is public for the LER. It cannot be trusted to return contextual references. I.e., sub-band based
		/// references may return something that is not represented in the band.
		/// </remarks>
		public override ICalculationReference CreateReference(string referenceName)
		{
			return FilterReference(base.CreateReference(referenceName));
		}

		/// <summary>
		/// Resolves the specified reference relative to this reference.
		/// </summary>
		/// <param name="inReference">A local reference from the grid to be resolved.</param>
		/// <param name="referenceType">The way the resolve reference should be handled.</param>
		/// <returns>A reference that represents an equivalent reference to the local reference message.</returns>
		public override ICalculationReference ResolveReference(ICalculationReference inReference, ResolveReferenceType referenceType)
		{
			if ((inReference is SummaryDefinitionReference || inReference is NestedSummaryDefinitionReference)
				&& (this is FieldReference || this is FieldLayoutReference || this is SummaryDefinitionReference))
			{
				return inReference;
			}

			if (inReference is SummaryDefinitionReference && this is NestedReference)
			{
				RecordCollectionBase parentRecords = ((NestedReference)this).Scope;
				FieldLayout localFL = parentRecords.FieldLayout;

				SummaryDefinitionReference summaryRef = (SummaryDefinitionReference)inReference;
				FieldLayout rootFL = summaryRef.Summary.FieldLayout;

				if (_rootReference == summaryRef._rootReference && !RefUtils.IsDescendantOf(localFL, rootFL))
				{
					return _rootReference._utils.GetNestedSummaryDefinitionReference(parentRecords, summaryRef);
				}
				else
					return inReference;
			}

			return FilterReference(base.ResolveReference(inReference, referenceType));
		}


		private RefTuple GetLastRangeRefTuple(RefParser rp, out string errorMessage)
		{
			errorMessage = null;

			RefTuple endTuple = new RefTuple(rp.LastTuple);
			RefTuple startTuple = rp[rp.TupleCount - 2];

			// use the scope of the preceding reference tuple if the last tuple
			// doesn't specify the scope
			//
			if (endTuple.Scope == RefTuple.RefScope.Unspecified)
			{
				endTuple.Scope = startTuple.Scope;
				endTuple.ScopeIndex = startTuple.ScopeIndex;
			}

			if (endTuple.Scope == RefTuple.RefScope.Unspecified ||
				RefTuple.RefScope.DataSource == endTuple.Scope ||
				RefTuple.RefScope.Row == endTuple.Scope ||
				RefTuple.RefScope.Col == endTuple.Scope && this is FieldReference)
				return endTuple;

			errorMessage = "Invalid scope.";
			return null;
		}
		public override ICalculationReference CreateRange(string fromReferenceName, string toReferenceName)
		{
			ICalculationReference fromReference = this.CreateReference(fromReferenceName);

			if (fromReference is CalculationReferenceError)
				return fromReference;

			ICalculationReference toReference = this.CreateReference(toReferenceName);

			if (toReference is CalculationReferenceError)
				return toReference;

			DataPresenterRefBase fromBase = RefUtils.GetUnderlyingReference(fromReference) as DataPresenterRefBase;
			RefParser fromParser = fromReference is RefUnAnchored ? ((RefUnAnchored)fromReference).ParsedReference : (fromBase != null ? fromBase.ParsedReference : null);

			DataPresenterRefBase toBase = RefUtils.GetUnderlyingReference(toReference) as DataPresenterRefBase;
			RefParser toParser = toReference is RefUnAnchored ? ((RefUnAnchored)toReference).ParsedReference : (toBase != null ? toBase.ParsedReference : null);

			if (fromBase == null || toBase == null ||
				fromParser == null || toParser == null || 
				fromParser.TupleCount < 2 || toParser.TupleCount < 2)
			{
				// could not create field reference - fall thru and let base class try
				return base.CreateRange(fromReferenceName, toReferenceName);
			}

			string errorMessage = null;

			if (fromBase.FieldContext == null || toBase.FieldContext == null)
				errorMessage = "From or to reference does not specify a column.";
			else if (fromBase.FieldContext != toBase.FieldContext)
				errorMessage = "From and to references in the range reference are not the same columns.";

			RefTuple startTuple = null, endTuple = null;

			if (errorMessage == null)
				startTuple = this.GetLastRangeRefTuple(fromParser, out errorMessage);

			if (errorMessage == null)
				endTuple = this.GetLastRangeRefTuple(toParser, out errorMessage);

			string rangeReferenceName = fromReferenceName + ":" + toReferenceName;

			if (errorMessage != null || startTuple == null || endTuple == null)
				return new CalculationReferenceError(rangeReferenceName, errorMessage);


			ICalculationReference field = this._rootReference._utils.GetFieldReference(fromBase.FieldContext, true);

			if (!(field is FieldReference))
				return field;

			return new RangeReference((FieldReference)field, fromParser, toParser, startTuple, endTuple);
		}
		#endregion

		#region IsSiblingReference
		/// <summary>
		/// Determines whether the specified reference is a sibling to this reference. A reference is considered to be a 
		/// sibling reference if it is a field reference belonging to the same FieldLayout as this reference. This is 
		/// used by the calc engine to determine references for summaries.
		/// </summary>
		/// <param name="reference">Reference to test.</param>
		/// <returns>Returns true if the specified reference is a sibling reference; otherwise it returns false.</returns>
		/// <remarks>
		/// <para class="body">
		/// The calc engine will call this method on the reference used by the summary to see if the reference found 
		/// by evaluating the expression is a sibling to the calling reference. This will be used to determine the data
		/// source for the summary.
		/// </para>
		/// </remarks>
		/// <seealso cref="ICalculationReference"/>
		public override bool IsSiblingReference(ICalculationReference reference)
		{
			DataPresenterRefBase resolved = RefUtils.GetUnderlyingReference(reference) as DataPresenterRefBase;
			DataPresenterRefBase thisReference = this;

			// Root-records based nested field references are treated the same as the
			// top level field references they are based on.
			//
			if (resolved is NestedFieldReference && ((NestedFieldReference)resolved).Scope.IsRootLevel)
				resolved = ((NestedFieldReference)resolved)._fieldRef;

			if (thisReference is NestedFieldReference && ((NestedFieldReference)thisReference).Scope.IsRootLevel)
				thisReference = ((NestedFieldReference)thisReference)._fieldRef;

			return resolved is FieldReference && thisReference is FieldReference &&
				((FieldReference)resolved).FieldLayoutContext == ((FieldReference)thisReference).FieldLayoutContext;
		}
		#endregion //IsSiblingReference

		/// <summary>
		/// Determines whether recalculations will be deferred. When the value is true calcs are deferred.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// Recalculations are not deferred while they are suspended on the root reference or when
		/// deferring has been disabled for this reference.
		/// </para>
		/// </remarks>
		public override bool RecalcDeferred
		{
			get { return base.RecalcDeferred && !_rootReference._recalcDeferredSuspended && !_disableRecalcDeferredOverride; }
			set { base.RecalcDeferred = value && !_disableRecalcDeferredOverride; }
		}

		/// <summary>
		/// Determines whether recalculations are deferred on this reference only without consulting our parents.
		/// </summary>
		internal bool RecalcDeferredBase { get { return base.RecalcDeferred; } }

		#endregion
	}
	#endregion // DataPresenterRefBase Class
}
