using System;
using System.Text;
using Infragistics.Calculations.Engine;
using Infragistics.Calculations;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.DataPresenter.Calculations;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

#region Infragistics Source Cleanup 23.1

#pragma warning disable 0219, 1573, 1591

#endregion // Infragistics Source Cleanup 23.1


namespace Infragistics.Windows.DataPresenter.Calculations
{
    #region SummaryResultReference class
    /// <summary>
    /// Reference representing a <see cref="SummaryResult"/> object that hold the cached summary value(s).
    /// </summary>
    internal class SummaryResultReference : DataPresenterFormulaTargetRefBase
    {
        private SummaryResult _summaryResult;
        private RecordCollectionReference _recordsReference;
        internal readonly SummaryDefinitionReference _summaryDefinitionReference;

        internal SummaryResultReference(
            RecordCollectionReference recordsReference,
            SummaryDefinitionReference summaryDefinitionReference,
            SummaryResult summaryResult
            )
            : base(recordsReference._rootReference, summaryDefinitionReference.ElementName, summaryDefinitionReference, summaryResult)
        {
            _summaryResult = summaryResult;
            _recordsReference = recordsReference;
            _summaryDefinitionReference = summaryDefinitionReference;
        }

        internal SummaryResult SummaryResult { get { return _summaryResult; } }

        internal override FieldLayout FieldLayoutContext { get { return _summaryDefinitionReference.FieldLayoutContext; } }

        internal override int ParserInstanceVersion { get { return _recordsReference.ParserInstanceVersion; } }

        public override bool IsDataReference { get { return true; } }

        // if this returns a record, FindSummaryItem returns a magic summary reference, 
        // meaning for a child record up a level to the parent record.
        // To resolve something like "summary[1]", this function must return the parent collection.
        public override RefBase BaseParent
        {
            get { return _recordsReference; }
        }

        public override ICalculationReference FindItem(string name)
        {
            return GetNestedFieldReferenceHelper(name);
        }

        public override ICalculationReference FindSummaryItem(string name)
        {
            return _recordsReference.GetSummaryResultReference(name, true);
        }

        private ICalculationReference GetNestedFieldReferenceHelper(string name)
        {
            ICalculationReference result = _rootReference._utils.GetNestedFieldReference(_recordsReference.Records, name);
            return result;
        }

        public override ICalculationReference FindItem(string name, string index)
        {
            ICalculationReference result = GetNestedFieldReferenceHelper(name);
            NestedFieldReference nestedResult = result as NestedFieldReference;
            if (nestedResult != null)
                return nestedResult.FindItem(name, index);
            return result;
        }

        public override ICalculationReference FindItem(string name, int index, bool isRelative)
        {
            ICalculationReference result = GetNestedFieldReferenceHelper(name);
            NestedFieldReference nestedResult = result as NestedFieldReference;
            if (nestedResult != null)
                return nestedResult.FindItem(name, index, isRelative);
            return result;
        }

        public override ICalculationReference FindAll(string name)
        {
            return FindItem(name);
        }

        public override bool IsDisposedReference
        {
            get { return _summaryDefinitionReference.IsDisposedReference || _recordsReference.IsDisposedReference; }
        }

        public override CalculationValue Value
        {
            get
            {
                if (!ContainingFormulaRef._dummyFormula)
                {
                    CalculationValue result = base.Value;

                    if (result != null && this.HasFormula)
                        return result;
                }

                return _summaryDefinitionReference._referenceManager.ToCalcValue(this.SummaryResult.Value);
            }
            set
            {
                if (ContainingFormulaRef._dummyFormula)
                {
                    return;
                }
                CalculationValue oldValue = base.Value;
                base.Value = value;

                // don't update the summary if the reference has been disposed
                if (!IsDisposedReference)
                {
                    bool isError;
                    object newSummaryValue = _summaryDefinitionReference._referenceManager.FromCalcValue(value, out isError);

                    if (isError)
                    {
                        object savedErrorValue = _formulaCalculatiorErrorStoreValue != null ? _formulaCalculatiorErrorStoreValue : _summaryDefinitionReference._referenceManager.FormulaErrorValue;
                        if (savedErrorValue != null)
                            newSummaryValue = savedErrorValue;
                    }

                    this.SummaryResult.InternalSetNewValue(newSummaryValue);
                }
            }
        }

        // this is called when a reference embedded in a formula must be resolved to a new reference
        public override ICalculationReference ResolveReference(ICalculationReference reference, ResolveReferenceType referenceType)
        {
            if (!(reference is RefBase))
                return reference;

            ICalculationReference lookup = _recordsReference.ResolveReference(reference, referenceType);

            // Since we have resolved the reference to the record or record collection, 
            // don't restrict the resulting NestedFieldRef to the record collection since
            // we know the parent's parent is the record so the name/index is not for
            // the child records of the record collection but its parent
            NestedFieldReference nestedResult = lookup as NestedFieldReference;
            if (nestedResult != null && nestedResult._scopeParameter != null && nestedResult._scopeParameter != nestedResult.Scope)
                return new NestedFieldReference(nestedResult._scopeParameter, nestedResult._fieldRef, true);

            return lookup;
        }

        public override int GetHashCode()
        {
            return _summaryResult.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (obj is RefUnAnchored)
                return obj.Equals(this);

            SummaryResultReference summaryResultRef = obj as SummaryResultReference;
            return summaryResultRef != null && this._summaryResult == summaryResultRef._summaryResult;
        }
    }
    #endregion //SummaryResultReference class

    #region RecordReferenceBase class
    /// <summary>
    /// Common base class for <see cref="DataRecordReference"/> and <see cref="GroupByRecordReference"/>
    /// </summary>
    internal abstract class RecordReferenceBase : DataPresenterRefBase
    {
        internal readonly Record _record;
        internal readonly RecordCollectionReference _recordsReference;

        internal abstract ICalculationReference FindItemHelper(string name, RefTuple.RefScope scope, Object scopeValue);

        // last known good index of the record
        protected int _lastValidIndex = -1;

        internal RecordReferenceBase(RecordCollectionReference recordsReference, Record record)
            : base(recordsReference._rootReference, null, record)
        {

            CoreUtilities.ValidateNotNull(record);
            _record = record;
            _recordsReference = recordsReference;
        }

        internal override int ParserInstanceVersion
        {
            get { return _recordsReference.ParserInstanceVersion; }
        }

        internal Record Record { get { return _record; } }
        internal override FieldLayout FieldLayoutContext { get { return _record.FieldLayout; } }

        public override bool IsDataReference { get { return false; } }

        /// <summary>
        /// Returns the cell-level reference.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public override ICalculationReference FindItem(string name)
        {
            return FindItemHelper(name, RefTuple.RefScope.ThisItem, null);
        }

        public override ICalculationReference FindAll(string name)
        {
            return FindItemHelper(name, RefTuple.RefScope.Nested, null);
        }

        /// <summary>
        /// Returns the reference for the named item with the specified index.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        public override ICalculationReference FindItem(string name, string index)
        {
            return FindItemHelper(name, RefTuple.RefScope.Item, index);
        }

        /// <summary>
        /// Allow record references to have numeric indexes now (i.e. rows[234].Orders[10])
        /// </summary>
        /// <param name="name"></param>
        /// <param name="index"></param>
        /// <param name="isRelative"></param>
        /// <returns></returns>
        public override ICalculationReference FindItem(string name, int index, bool isRelative)
        {
            return FindItemHelper(name, isRelative ? RefTuple.RefScope.Relative : RefTuple.RefScope.ChildIndex, index);
        }

        /// <summary>
        /// Returns a magic reference to a summary that is expanded to represent the parent collection.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public override ICalculationReference FindSummaryItem(string name)
        {
            return _recordsReference.FindSummaryItem(name);
        }

        public override bool ContainsReference(ICalculationReference inReference)
        {
            ICalculationReference underlyingReference = RefUtils.GetUnderlyingReference(inReference);

            // we switched this function to go through the parent records and, if it can find a cell, it
            // returns true. this is so we don't have to recalc just because a trivial but not contained
            // cell was updated. however if the reference was a summary result the function will return
            // true for anything in the underlying records. to partially fix this, we return false
            // if the reference is a summary result in a different fieldlayout than the record being tested 
            if (underlyingReference is SummaryDefinitionReference || underlyingReference is SummaryResultReference
                && ((SummaryResultReference)underlyingReference).FieldLayoutContext == this.FieldLayoutContext)
                return false;

            return base.ContainsReference(inReference);
        }

        /// <summary>
        /// helper method for ResolveReference. Shared with child references.
        /// </summary>
        /// <param name="inReference"></param>
        /// <param name="referenceType"></param>
        /// <param name="cellContext"></param>
        /// <returns></returns>
        internal ICalculationReference ResolveReferenceHelper(
            ICalculationReference inReference,
            ResolveReferenceType referenceType,
            FieldReference cellContext)
        {
            RefBase reference = inReference as RefBase;
            if (reference != null && reference.IsRange == false)
            {
                try
                {
                    Field field = null;

                    RefUnAnchored unanchored = reference as RefUnAnchored;
                    if (unanchored != null)
                    {
                        reference = unanchored.WrappedReference;
                    }

                    FieldReference fieldReference = reference as FieldReference;
                    if (fieldReference == null && reference is NestedFieldReference)
                        fieldReference = ((NestedFieldReference)reference)._fieldRef;

                    field = fieldReference != null ? fieldReference.Field : null;

                    if (field != null && field.Owner == _record.FieldLayout && _record.IsDataRecord)
                    {
                        RefParser parser = unanchored != null ? unanchored.ParsedReference : reference.ParsedReference;

                        // If no conditional expressions are involved, return the cell reference directly.
                        //
                        if (null == parser || parser.TupleCount <= 0 || (!parser.HasRelativeIndex && !parser.HasAbsoluteIndex && !parser.LastTuple.Marked && RefTuple.RefScope.Nested != parser.LastTuple.Scope))
                            return _rootReference._utils.GetCellReference((DataRecordReference)this, fieldReference, true);
                    }
                }
                catch (Exception ex)
                {
                    return new CalculationReferenceError(reference.AbsoluteName, ex.Message);
                }

                // Let the record collection take a shot at resolving this reference. That call
                // may return null to indicate that the reference could not be resolved.
                //
                return _recordsReference.ResolveReferenceHelper(inReference, referenceType, this);
            }

            return null;
        }

        public override ICalculationReference ResolveReference(ICalculationReference reference, ResolveReferenceType referenceType)
        {
            ICalculationReference result = this.ResolveReferenceHelper(reference, referenceType, null);
            if (result != null)
                return result;

            return base.ResolveReference(reference, referenceType);
        }

        public override bool IsDisposedReference
        {
            get 
            {
                Record rec = this._record;

                if (!rec.IsStillValid
                    ||
                    this._rootReference._utils.GetRecordCalcIndex(rec) < 0)
                    return true;

                Record parentRecord = RefUtils.GetParentRecord(rec);

                RecordReferenceBase parentRef = parentRecord != null ? this._rootReference._utils.GetRecordReference(parentRecord, false) : null;

                if (parentRef != null && parentRef.IsDisposedReference)
                    return true;

                return false;
            }
        }

        public override int GetHashCode()
        {
            return _record.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (obj is RefUnAnchored)
                return obj.Equals(this);

            RecordReferenceBase otherObj = obj as RecordReferenceBase;
            return otherObj != null && this._record == otherObj._record;
        }

        protected override bool ContainsReferenceHelper( ICalculationReference inReference, bool isSubset )
        {
            DataPresenterRefBase dpInRef = RefUtils.GetUnderlyingReference(inReference) as DataPresenterRefBase;
             
            // if the reference is a cell reference, we're anchored to a record and fieldlayout within the 
            // reference, so if either record or fieldlayout is the same or a parent in the tree of the reference
            // then return true
            if (dpInRef is CellReference)
                return RefUtils.IsTrivialDescendantOf(((CellReference)dpInRef)._recordReference.Record, this._record);

            // if the reference is a field reference, we only have a fieldlayout. in this case, we only
            // return true if we're a "trivial descendant" so if it's less than a generation difference
            if (dpInRef is FieldReference)
                return isSubset == false && RefUtils.IsTrivialDescendantOf(dpInRef.FieldLayoutContext, this.FieldLayoutContext);

            return base.ContainsReferenceHelper(inReference, isSubset);
        }
    }
    #endregion //RecordReferenceBase class

    #region DataRecordReference class
    internal class DataRecordReference : RecordReferenceBase
    {
        /// <summary>
        /// This flag indicates whether the ResolveReference was called from CellReference.Value property
        /// indicating ResolveReference should return null if the Cell was disposed to avoid that Cell to retrieve its value from unboud row.
        /// </summary>
        internal bool _inCellReferenceValueSet;

        internal DataRecordReference(RecordCollectionReference recordsReference, DataRecord dataRecord)
            : base(recordsReference, dataRecord)
        {
        }

        // if this returns a record, FindSummaryItem returns a magic summary reference, 
        // meaning for a child record up a level to the parent record.
        // To resolve something like Obs(PotencyLevel)..Min(Growth), this function must return the parent record
        public override RefBase BaseParent
        {
            get
            {
                Record parentRecord = RefUtils.GetParentRecord(_record);

                if (null == parentRecord)
                    return _rootReference;

                return _rootReference._utils.GetRecordReference(parentRecord, true);
            }
        }

        public override string ElementName
        {
            get
            {
                int index = this._rootReference._utils.GetRecordCalcIndex(_record);

				// If the record has been removed the index is -1. If we have a valid
				// last index, we will use it instead.
				if (index < 0 && 0 <= this._lastValidIndex)
				{
					index = this._lastValidIndex;
				}

				// Store the last known good index if there is one.
				this._lastValidIndex = index;

                string fieldName = _recordsReference.ElementName;
                StringBuilder sb = new StringBuilder(fieldName.Length + 8);

                sb.Append(fieldName).Append('(').Append(index).Append(')');

                return sb.ToString();
            }
        }

        internal override ICalculationReference FindItemHelper(string name, RefTuple.RefScope scope, Object scopeValue)
        {
            DataRecord record = this.Record;
            FieldLayout fl = record.FieldLayout;
            RefUtils utils = this._rootReference._utils;
            ICalculationReference reference = utils.GetFieldReference(fl, name, true);

            FieldReference fieldReference = reference as FieldReference;
            ExpandableFieldRecord expRec = null;
            if (fieldReference == null)
            {
                expRec = utils.FindChildExpandableFieldRecord(record, name, true);
                if (expRec == null)
                    return reference;
            }

            if (expRec != null
                || (fieldReference != null && this._rootReference._utils.IsChaptered(fieldReference.Field)))
            {
                if (expRec == null)
                    expRec = utils.FindChildExpandableFieldRecord(record, fieldReference.Field);

                if (expRec == null)
                    return new CalculationReferenceError(name, "Invalid field {0}.");

                RecordCollectionBase childRecordCollection = expRec.ChildRecords;

                if (RefTuple.RefScope.Nested == scope || scope == RefTuple.RefScope.ThisItem)
                {
                    return utils.GetRecordCollectionReference(childRecordCollection, true);
                }
                else if (RefTuple.RefScope.ChildIndex == scope)
                {
                    return utils.GetRecordReference(childRecordCollection, (int)scopeValue, name, true);
                }
                else if (RefTuple.RefScope.Item == scope)
                {
                    return utils.GetRecordReference(childRecordCollection, (string)scopeValue, name);
                }
                else if (RefTuple.RefScope.Relative == scope)
                {
                    return new CalculationReferenceError(name, RefUtils.GetString("LER_Calc_RelativeIndexInvalid"));
                }
                else
                {
                    return new CalculationReferenceError(name, RefUtils.GetString("LER_Calc_InvalidReference_InvalidScope"));
                }
            }
            else
            {
                ICalculationReference resultRef = null;

                if (RefTuple.RefScope.ChildIndex == scope)
                {
                    // sibling reference for an index
                    //
                    if (scopeValue is string)
                        resultRef = utils.GetRecordReference(record.ParentCollection, (string)scopeValue, name);
                    else
                        resultRef = utils.GetRecordReference(record.ParentCollection, (int)scopeValue, name, true);
                }
                else if (RefTuple.RefScope.Relative == scope)
                {
                    // sibling reference for a relative index
                    // Obs(PotencyLevel)..N02IrrIn(Rel[-3])
                    //
                    resultRef = utils.GetRecordRelativeReference(record, (int)scopeValue, name);
                }
                else
                {
                    // nested reference
                    //                    
                    if (RefTuple.RefScope.Nested == scope)
                        return utils.GetNestedFieldReference(record.ParentCollection, fieldReference);

                    if (scope == RefTuple.RefScope.ThisItem)
                        resultRef = this;
                }

                if (!(resultRef is DataRecordReference))
                    return resultRef;

                return fieldReference.GetCellReference((DataRecordReference)resultRef, true);
            }
        }

        /// <summary>
        /// Gets the record for this reference.
        /// </summary>
        public DataRecord Record { get { return (DataRecord)_record; } }


    }
    #endregion //DataRecordReference class

    #region GroupByRecordReference class
    internal class GroupByRecordReference : RecordReferenceBase
    {
        internal GroupByRecordReference(RecordCollectionReference recordsReference, GroupByRecord record)
            : base(recordsReference, record)
        {
        }

        /// <summary>
        /// Gets the record for this reference.
        /// </summary>
        public GroupByRecord Record { get { return (GroupByRecord)_record; } }

        // if this returns a record, FindSummaryItem returns a magic summary reference, 
        // meaning for a child record up a level to the parent record.
        // To resolve something like Obs(PotencyLevel)..Min(Growth), this function must return the parent record
        public override RefBase BaseParent
        {
            get
            {
                Record parentRecord = RefUtils.GetParentRecord(this.Record);

                if (null != parentRecord && parentRecord is GroupByRecord)
                    return _rootReference._utils.GetRecordReference(parentRecord, true);

                return _recordsReference;
            }
        }

        public override string ElementName
        {
            get
            {
                int index = this._rootReference._utils.GetRecordCalcIndex(this.Record);

				// If the record has been removed the index is -1. If we have a valid
				// last index, we will use it instead.
				if (index < 0 && 0 <= this._lastValidIndex)
				{
					index = this._lastValidIndex;
				}

				// Store the last known good index if there is one.
				this._lastValidIndex = index;

                string fieldName = ReferenceManager.ResolveElementName( this.Record.GroupByField, false );
                StringBuilder sb = new StringBuilder(fieldName.Length + 8);

                sb.Append(fieldName).Append('(').Append(index).Append(')');

                return sb.ToString();
            }
        }

        internal override ICalculationReference FindItemHelper(string name, RefTuple.RefScope scope, Object scopeValue)
        {
            GroupByRecord record = this.Record;
            FieldLayout fl = record.FieldLayout;
            RefUtils utils = _rootReference._utils;
            FieldLayoutReference flRef = _recordsReference._fieldLayoutReference;

            bool sameName = RefParser.AreStringsEqual(flRef.ElementName, name, true);

            ICalculationReference nameRef = flRef.GetFieldReference(name, !sameName);
            FieldReference nameFldRef = nameRef as FieldReference;

            if (nameFldRef == null && sameName == false)
                return nameRef;

            Field nameField = nameFldRef != null ? nameFldRef.Field : null;

            if (nameField != null && utils.IsChaptered(nameField))
            {
                ICalculationReference result = _rootReference.GetFieldLayoutReference(fl, name, true);

                FieldLayoutReference flReference = result as FieldLayoutReference;

                if (flReference == null)
                    return result;

                RecordCollection childRecords = record.ChildRecords;

                if (RefTuple.RefScope.Nested == scope || scope == RefTuple.RefScope.ThisItem)
                {
                    return utils.GetNestedRecordsReference(childRecords, flReference);
                }
                else
				{
					return new CalculationReferenceError(name, RefUtils.GetString("LER_Calc_InvalidReference_InvalidScope"));
				}
            }

            RecordCollection rcb = record.ChildRecords;
            Field gbField = RefUtils.GetNextGroupByField(record.GroupByField, fl);

            if (nameField == gbField)
            {
                if (RefTuple.RefScope.Nested == scope || scope == RefTuple.RefScope.ThisItem)
                {
                    return utils.GetRecordCollectionReference(rcb, true);
                }
                else if (RefTuple.RefScope.ChildIndex == scope)
                {
                    return utils.GetRecordReference((RecordCollectionBase)rcb, (int)scopeValue, name, true);
                }
                else if (RefTuple.RefScope.Item == scope)
                {
                    return utils.GetRecordReference((RecordCollectionBase)rcb, (string)scopeValue, name);
                }
                else if (RefTuple.RefScope.Relative == scope)
                {
                    return new CalculationReferenceError(name, RefUtils.GetString("LER_Calc_RelativeIndexInvalid"));
                }
                else
                {
                    return new CalculationReferenceError(name, RefUtils.GetString("LER_Calc_InvalidReference_InvalidScope"));
                }
            }

            if (nameFldRef != null && RefTuple.RefScope.Nested == scope)
            {
                return utils.GetNestedFieldReference((RecordCollectionBase)rcb, nameFldRef);
            }

			return new CalculationReferenceError(name, RefUtils.GetString("LER_Calc_InvalidReference_InvalidScope"));
        }

        public override ICalculationReference FindSummaryItem(string name)
        {
            RecordCollectionReference childRef = _rootReference._utils.GetRecordCollectionReference(this.Record.ChildRecords, true);
            return childRef.GetSummaryResultReference(name, true);
        }

        public override ICalculationReference ResolveReference(ICalculationReference reference, ResolveReferenceType referenceType)
        {
            RecordCollectionReference childRef = _rootReference._utils.GetRecordCollectionReference(this.Record.ChildRecords, true);

            if (null != childRef)
            {
                ICalculationReference result = childRef.ResolveReferenceHelper(reference, referenceType, null);

                // A nested field reference resolved by the child records is returned as is
                if (result is NestedFieldReference)
                    return result;
            }

            return base.ResolveReference(reference, referenceType);
        }
    }
    #endregion //GroupByRecordReference class

    #region GroupLevelReference class
    /// <summary>
    /// Provides a reference associated with a GroupByRecordCollection.
    /// </summary>
    internal class GroupLevelReference : DataPresenterRefBase
    {
        private DataPresenterRefBase _parentReference;
        private Field _groupByField;
        private FieldReference _groupByFieldReference;
        private FieldLayoutReference _fieldLayoutReference;

        internal GroupLevelReference( DataPresenterRefBase parentReference, FieldReference groupByFieldReference )
            : base(groupByFieldReference._rootReference, groupByFieldReference.ElementName, groupByFieldReference.FieldLayoutContext)
        {
            CoreUtilities.ValidateNotNull(parentReference);
            CoreUtilities.ValidateNotNull(groupByFieldReference);

            if (!(parentReference is GroupLevelReference) && !(parentReference is FieldLayoutReference))
                throw new ArgumentException("parentReference must be either a FieldLayoutReference or a GroupLevelReference.");
            if (!groupByFieldReference.Field.IsGroupBy)
                throw new ArgumentException("Field must be a group-by field.");

            _fieldLayoutReference = groupByFieldReference._fieldLayoutReference;
            _groupByFieldReference = groupByFieldReference;
            _groupByField = groupByFieldReference.Field;
            _parentReference = parentReference;
        }

        internal Field GroupByField { get { return _groupByField; } }

        public override RefBase BaseParent { get { return _parentReference; } }

        public override ICalculationReference FindItem(string name)
        {
            return _fieldLayoutReference.FindItem(name);
        }

        public override ICalculationReference FindSummaryItem(string name)
        {
            return _fieldLayoutReference.FindSummaryItem(name);
        }

        public override ICalculationReference FindItem(string name, string index)
        {
            return FindItem(name);
        }

        public override ICalculationReference FindAll(string name)
        {
            return this.FindItem(name);
        }

        public override ICalculationReference FindItem(string name, int index, bool isRelative)
        {
            return this.FindItem(name);
        }

        public override int GetHashCode()
        {
            return 134143162 ^ _groupByField.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (obj is RefUnAnchored)
                return obj.Equals(this);

            GroupLevelReference otherObj = obj as GroupLevelReference;
            return otherObj != null && this._groupByField == otherObj._groupByField;
        }
    } 
    #endregion //GroupLevelReference class

    #region GroupLevelSummaryDefinitionReference class

    /// <summary>
    /// Summary reference that is aware of the group-by context from which it is being retrieved. This allows
    /// the summaries shared by the layout items in different group-by tiers to be recalculated.
    /// </summary>
    internal class GroupLevelSummaryDefinitionReference : SummaryDefinitionReference
    {
        private GroupLevelReference _parentReference;

        // We cannot wait for the gc to clean up the GroupByRecord. The cache instances
        // can hang onto those references longer than the GroupByRecord is intended to be
        // alive.
        //
        private bool _isDisposed;

        /// <summary>
        /// Do not use.
        /// </summary>
        internal readonly SummaryDefinitionReference _summaryReference;

        internal GroupLevelSummaryDefinitionReference(GroupLevelReference parentReference, SummaryDefinitionReference summaryReference)
            : base(summaryReference._referenceManager, summaryReference.ElementName, summaryReference.Summary)
        {
            _parentReference = parentReference;
            _summaryReference = summaryReference;
        }

        internal GroupLevelReference ParentReference { get { return _parentReference; } }
        internal Field GroupByField { get { return this.ParentReference.GroupByField; } }

        public override RefBase BaseParent { get { return this.ParentReference; } }

        internal void InternalSetIsDisposed(bool disposed)
        {
            _isDisposed = disposed;
        }

        public override bool IsDisposedReference
        {
            get { return _isDisposed || base.IsDisposedReference; }
        }

        public override int GetHashCode()
        {
            return 128699887 ^ _parentReference.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (obj is RefUnAnchored || obj is NestedSummaryDefinitionReference)
                return obj.Equals(this);

            GroupLevelSummaryDefinitionReference otherObj = obj as GroupLevelSummaryDefinitionReference;
            return otherObj != null && this._parentReference.Equals(otherObj._parentReference) && this.Summary == otherObj.Summary;
        }

        protected override bool ContainsReferenceHelper( Infragistics.Calculations.Engine.ICalculationReference inReference, bool isProperSubset )
        {
            if (isProperSubset)
            {
                // if we're checking a proper parent summary, make sure the group-by levels are consistent
                // (i.e. we're not a low-level group-by for a parent that doesn't reference us directly)
                NestedSummaryDefinitionReference nsref = inReference as NestedSummaryDefinitionReference;
                SummaryDefinitionReference parentSummaryRef = nsref != null ? nsref.SummaryReference : null;

                if (null != parentSummaryRef && this._fieldLayoutReference == parentSummaryRef._fieldLayoutReference)
                {
                    GroupLevelSummaryDefinitionReference parentGroupBySummaryRef = parentSummaryRef as GroupLevelSummaryDefinitionReference;

                    if (null == parentGroupBySummaryRef)
                        return false;

                    Field parentGroupByField = GroupByField;
                    Field otherGroupByField = parentGroupBySummaryRef.GroupByField;

                    if (parentGroupByField != otherGroupByField)
                    {
                        int parentGroupByIndex = RefUtils.GetSortIndex(parentGroupByField);
                        int otherGroupByIndex = RefUtils.GetSortIndex(otherGroupByField);

                        // if the parent group-by field is grouped by a field below its
                        // group-by index then it is impossible to contain the child so
                        // return false 
                        if (parentGroupByIndex > otherGroupByIndex && otherGroupByIndex >= 0)
                            return false;
                    }
                }
            }

            return base.ContainsReferenceHelper(inReference, isProperSubset);
        }
    }

    #endregion //GroupLevelSummaryDefinitionReference class
}
