using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Infragistics.Calculations;
using Infragistics.Calculations.Engine;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Internal;

namespace Infragistics.Windows.DataPresenter.Calculations
{
	internal class FieldLayoutReference : DataPresenterRefBase
	{
		#region Member Variables

		private Infragistics.Windows.DataPresenter.FieldLayout _fieldLayout;

		internal readonly Infragistics.Calculations.Engine.ItemCache<Infragistics.Windows.DataPresenter.Field, ReferenceManager> _fieldReferences;
		internal readonly Infragistics.Calculations.Engine.ItemCache<Infragistics.Windows.DataPresenter.SummaryDefinition, ReferenceManager> _summaryReferences;

		private readonly FieldLayoutReference _parentFieldLayoutReference;

		private int verifiedColumnsVersion = -1;

		private Infragistics.Windows.Internal.PropertyValueTracker _summaryDefinitionsTracker;

		private int _suspendVerifyGroupLevelSummaryFormulas_Counter;

		internal int _verifiedSummariesVersion = -1;
		private int _verifiedGroupByHierarchyVersion = -1;

		private PropertyValueTracker _groupByVersionTracker;

		private List<GroupLevelSummaryDefinitionReference> _groupLevelRelatedReferences;
		#endregion //Member Variables

		#region Constructor
		internal FieldLayoutReference( DataPresenterReference rootRef, FieldLayout fieldLayout, FieldLayoutReference parentFieldLayoutReference )
			: base( rootRef, ReferenceManager.ResolveElementName(rootRef, fieldLayout, false), fieldLayout )
		{
			_fieldLayout = fieldLayout;
			_parentFieldLayoutReference  = parentFieldLayoutReference;

			_fieldReferences = new ItemCache<Field, ReferenceManager>(_rootReference, (field) => new ReferenceManager(this, field),
				rm =>rm.Initialize(), rm => rm._elementName);

			_summaryReferences = new ItemCache<SummaryDefinition, ReferenceManager>(_rootReference, (summary) => new ReferenceManager(this, summary),
				rm => rm.Initialize(), rm => rm._elementName);

			_summaryDefinitionsTracker = new PropertyValueTracker(fieldLayout, "SummaryDefinitions.SummariesVersion", ProcessSummaryDefinitionsChanged, true);

			// We need to watch for when the group versions changes as that will invalidate the summaries related to group-by.
			//
			_groupByVersionTracker = new PropertyValueTracker(fieldLayout, "GroupByVersion", ProcessGroupByVersionChanged, true);
		}
		#endregion Constructor

		#region Base Overrides

		#region BaseParent

		public override RefBase BaseParent
		{
			get 
			{
				return _parentFieldLayoutReference ?? (RefBase)_rootReference;
			}
		}

		#endregion //BaseParent

		#region GetHashCode

		/// <summary>
		/// Returns the hashcode for this instance. This implementation will return the hashcode of the underlying field layout.
		/// </summary>
		/// <remarks>
		/// <p class="body">
		/// <b>Note:</b> The underlying field layout can be accessed via the <see cref="FieldLayout"/> property.
		/// </p>
		/// </remarks>
		public override int GetHashCode()
		{
			return _fieldLayout.GetHashCode();
		}

		#endregion //GetHashCode	
    
		#region GetChildReferences

		/// <summary>
		/// Used internally to identify the list child references that are subordinate to this reference.
		/// </summary>
		/// <param name="referenceType">Indicates which references associated with this fieldlayout should be returned.</param>
		/// <returns></returns>
		public override ICalculationReference[] GetChildReferences( ChildReferenceType referenceType )
		{
			List<ICalculationReference> list = new List<ICalculationReference>();

			if (!this.IsDisposedReference)
			{
				FieldReference fieldRef;

				foreach (var field in this.FieldLayout.Fields )
				{
					fieldRef = GetFieldReference(field, false) as FieldReference;

					if (fieldRef != null && !fieldRef.IsDisposedReference)
					{
						fieldRef._referenceManager.RegisterWithCalcManager(false);
						list.Add(fieldRef);
					}
				}

				// We could get summary references during verification of group-by fields so we should handle summaries regardless
				// of the requested reference type.
				//
				{
					SummaryDefinitionReference summaryDefRef;

					var summaries = this.FieldLayout.SummaryDefinitionsIfAllocated;

					if (summaries != null)
					{
						foreach (var summary in summaries )
						{
							summaryDefRef = GetSummaryDefinitionReference(summary,false) as SummaryDefinitionReference;
							if ( summaryDefRef != null && !summaryDefRef.IsDisposedReference )
							{
								summaryDefRef._referenceManager.RegisterWithCalcManager( false );

								list.Add( summaryDefRef );
							}
						}
					}

					// These would not be included in the SummaryDefinitions.
					//
					VerifyGroupLevelSummaryFormulas();

					if (_groupLevelRelatedReferences != null)
						list.AddRange(_groupLevelRelatedReferences.Where(ii => !ii.IsDisposedReference));
				}
			}

			return (list.Count > 0) ? list.ToArray() : null;
		}

		#endregion //GetChildReferences	

		#region Equals

		public override bool Equals( object obj )
		{
			if (obj is RefUnAnchored || obj is NestedFieldLayoutReference)
				return obj.Equals(this);

			FieldLayoutReference fieldLayoutRef = obj as FieldLayoutReference;
			
			return fieldLayoutRef != null && ReferenceEquals(_fieldLayout, fieldLayoutRef._fieldLayout);
		}

		#endregion // Equals

		#region IsDisposedReference
		/// <summary>
		/// Used internally to identify whether this reference has been disposed of or not.
		/// </summary>
		public override bool IsDisposedReference
		{
			get
			{
				return (null == _fieldLayout);
			}
		}

		#endregion  IsDisposedReference

		#region ShouldFormulaEditorIncludeIndex

		/// <summary>
		/// Indicates if the formula editor should include the index entries when listing items in the context of this reference.
		/// </summary>
		/// <value>Returns true if the formula editor should include the index entries for this reference; otherwise false.</value>
		public override bool ShouldFormulaEditorIncludeIndex
		{
			get
			{
				return true;
			}
		} 
		#endregion // ShouldFormulaEditorIncludeIndex

		#region FindItem

		public override ICalculationReference FindItem(string name)
		{
			ICalculationReference fieldRef = this.GetFieldReference(name, false);

			// Note that any field layout directly attached to this reference (i.e. child or related band or
			// second fieldlayout on the grid root,  will be returned as a NestedFieldLayoutReference instance.
			// To get a direct reference to the FieldLayoutReference we need to pass the found fieldlayoutref to
			// the calc manager to get its cached version
			//
			if (fieldRef == null)
			{
				ICalculationReference summaryDefinitionRef = GetSummaryDefinitionReference(name, false);
				if (summaryDefinitionRef != null)
					return summaryDefinitionRef;

				ICalculationReference fieldLayoutRef = _rootReference.GetFieldLayoutReference(this._fieldLayout, name, false);

				if (fieldLayoutRef is FieldLayoutReference)
					return fieldLayoutRef;

				fieldRef = this.GetFieldReference(name, true);
			}

			var fieldReference = fieldRef as FieldReference;
			if (fieldReference != null)
			{
				Field field = fieldReference.Field;

				// If this field is a chaptered field, then the field returned should be registered in the calc manager
				// as a fieldlayout (using the original name since they are not consumed by the chapter field name).
				//
				if (_rootReference._utils.IsChaptered(field))
					return this._rootReference.GetFieldLayoutReference(this._fieldLayout, name, true);
				else
					return GetFieldReference(field, true);
			}

			return fieldRef;
		}

		#endregion //FindItem

		#region FindSummaryItem
		/// <summary>
		/// Used internally to get a reference for a summary that is appropriate to this reference
		/// </summary>
		/// <param name="name">The name of the summary for which to acquire a reference</param>
		/// <returns>A reference to the summary if one is found; otherwise an error reference.</returns>
		public override ICalculationReference FindSummaryItem(string name)
		{
			return GetSummaryDefinitionReference(name, true);
		}
		#endregion // FindSummaryItem

		#region FindItem( string, string )
		/// <summary>
		/// Retrieves a reference to the specified field.
		/// </summary>
		/// <param name="name">Name of a field (in the current field layout).</param>
		/// <param name="index">Index cannot be applied to a field layout</param>
		/// <returns>A calculation reference for the specified column or null if it cannot be found</returns>
		public override ICalculationReference FindItem( string name, string index )
		{
			// It can never be called on FieldLayout since FieldLayout can only have one index and no base name.
			// So its sufficient return FindItem(name).
			return FindItem( name );
		}

		#endregion //FindItem( string, string )

		#region FindItem( string, int, bool )

		/// <summary>
		/// Retrieves the name of coulmn specified by the index. If the name doesn't exist in the DataPresenter then 
		/// it tries to return an unqualified reference (if allowUnqualified is true)
		/// </summary>
		/// <param name="name">A string representing the column name in the field layout.</param>
		/// <param name="index">The index isn't allowed in field layout referencing.</param>
		/// <param name="isRelative">If true, adjustments for records/fields is relative to the calculations scope</param>
		/// <returns>A reference to the specified column or <b>null</b> if it cannot be found</returns>
		public override ICalculationReference FindItem( string name, int index, bool isRelative )
		{
			//the index isn't allowed in field layout referencing
			return FindItem( name );
		}

		#endregion 	//FindItem( string, int, bool )
    
		#region FindAll
		/// <summary>
		/// Used internally to locate a reference by name when the relationship in the reference sequence cannot applied.
		/// For example, with Table.Column.Column the "Table" and the first "Column" will be fully qualified, but the
		/// second "Column" is not and consequently the instance of the ColumnReference class for the first "Column" will
		/// use the FindAll method instead of FindItem.
		/// </summary>
		/// <param name="name">The name of the item to be returned</param>
		/// <returns>A reference associated with the specified string</returns>
		/// <remarks>The FindAll method is an alternative to the FindItem method that is used specifically by the class that
		/// followes this instance in the reference sequence</remarks>
		public override ICalculationReference FindAll(string name)
		{
			return this.FindItem( name );
		}

		#endregion //FindAll

		#endregion //Base Overrides

		#region Properties

		#region FieldLayout
		internal FieldLayout FieldLayout
		{
			get { return _fieldLayout; }
		}
		#endregion //FieldLayout

		#region ParentFieldLayoutReference
		internal FieldLayoutReference ParentFieldLayoutReference
		{
			get { return _parentFieldLayoutReference; }
		}
		#endregion //ParentFieldLayoutReference

		#region SuspendVerifyGroupLevelSummaryFormulas
		internal void SuspendVerifyGroupLevelSummaryFormulas()
		{
			_suspendVerifyGroupLevelSummaryFormulas_Counter++;
		}
		#endregion //SuspendVerifyGroupLevelSummaryFormulas

		#region IsVerifyGroupLevelSummaryFormulasSuspended
		private bool IsVerifyGroupLevelSummaryFormulasSuspended { get { return _suspendVerifyGroupLevelSummaryFormulas_Counter > 0; } } 
		#endregion //IsVerifyGroupLevelSummaryFormulasSuspended

		#region ResumeVerifyGroupLevelSummaryFormulas
		internal void ResumeVerifyGroupLevelSummaryFormulas(bool verifyOnResume)
		{
			if (IsVerifyGroupLevelSummaryFormulasSuspended)
			{
				_suspendVerifyGroupLevelSummaryFormulas_Counter--;

				if (!IsVerifyGroupLevelSummaryFormulasSuspended)
				{
					if (verifyOnResume)
						VerifyGroupLevelSummaryFormulas();
				}
			}
		} 
		#endregion //ResumeVerifyGroupLevelSummaryFormulas

		#region //VerifyGroupLevelSummaryFormulas
		internal void VerifyGroupLevelSummaryFormulas()
		{
			// We only need to reparse the formulas and verify the references if the versions have changed.
			//
			int newHierarchyVersion = _fieldLayout.GroupByVersion;
			var summaries = this._fieldLayout.SummaryDefinitionsIfAllocated;
			int newSummariesVersion = summaries != null ? summaries.SummariesVersion : 0;

			if (this._verifiedGroupByHierarchyVersion == newHierarchyVersion &&
				this._verifiedSummariesVersion == newSummariesVersion)
				return;

			// If we get any recursive calls (for example, if we verify a grouplevelsummary which then checks a record collection's
			// top level summaries which refer back to the field layout we don't need to verify again.
			if (IsVerifyGroupLevelSummaryFormulasSuspended)
				return;

			bool verifiedGroupBy = this._verifiedGroupByHierarchyVersion == newHierarchyVersion;

			this._verifiedGroupByHierarchyVersion = newHierarchyVersion;
			this._verifiedSummariesVersion = newSummariesVersion;

			var calcManager = CalcManager;
			bool suspendNotifications = calcManager == null || _rootReference.CalcManagerNotificationsSuspended;

			List<GroupLevelSummaryDefinitionReference> removedSummaries = new List<GroupLevelSummaryDefinitionReference>();

			// since we will be regenerating the list of group level summaries just remove
			// the parse tree for any of them
			if (_groupLevelRelatedReferences != null)
			{
				var items = _groupLevelRelatedReferences;
				_groupLevelRelatedReferences = null;

				foreach (GroupLevelSummaryDefinitionReference item in items)
				{
					if (item != null)
					{
						// The group by hierarchy version also includes the SortType so if that completely changes for grouping we'll still have a different
						// versio. But if we only verified the summaries we need to do futher checks to see if the previously existing summary should be reused.
						//
						if (verifiedGroupBy &&
							this._fieldLayout.SummaryDefinitions.Contains(item.Summary) )
						{
							var oldFormulaString = item.Formula != null ? item.Formula.FormulaString : string.Empty;
							var newSummaryRef = this._summaryReferences.GetItem(item.Summary, false);
							string newFormulaString = newSummaryRef != null ? newSummaryRef._formula : null;
							if (newFormulaString == null)
								newFormulaString = string.Empty;

							// if the summary wasn't really changed, we can reuse this group-level version of the summary
							if (oldFormulaString == newFormulaString)
							{
								removedSummaries.Add(item);
								continue;
							}
						}

						if (item.Formula != null && !suspendNotifications)
							RefUtils.RemoveFormulaHelper(item, item.Formula);

						item.InternalSetIsDisposed(true);
					}

					if (!suspendNotifications)
						calcManager.RemoveReference(item);
				}
			}

			// if this fieldlayout sorted or grouped by any fields then we need
			// to create references for the summaries
			//
			if (_fieldLayout.HasGroupBySortFields)
			{
				_groupLevelRelatedReferences = new List<GroupLevelSummaryDefinitionReference>();

				foreach (SummaryDefinition summary in _fieldLayout.SummaryDefinitions)
				{
					SummaryDefinitionReference summaryRef = (SummaryDefinitionReference)this.GetSummaryDefinitionReference(summary, false);

					if (summaryRef != null)
					{
						DataPresenterRefBase parent = this;
						FieldSortDescriptionCollection sortInfo = _fieldLayout.SortedFields;

						for (int i = 0; i < sortInfo.Count; i++)
						{
							FieldSortDescription desc = sortInfo[i];
							Field field = desc.Field; ;

							if (!field.IsGroupBy)
								break;

							// The group by hierarchy version also includes the SortType so if that completely changes for grouping we'll still have a different
							// version, but if we only had a new summary we'd still be able to reuse some.
							GroupLevelSummaryDefinitionReference grouplevel = null;
							if ( verifiedGroupBy && removedSummaries != null )
							{
								// if we have a list of removed ones we should verify each one and see if the group by levels
								// match the ones that we removed and we can reuse them
								for ( int k = 0; k < removedSummaries.Count; k++ )
								{
									GroupLevelSummaryDefinitionReference item = removedSummaries[k];
									if (item != null && item.Summary == summary && item.GroupByField == field)
									{
										removedSummaries[k] = null;
										grouplevel = item;
										break;
									}
								}
							}

							// create a group level object to embed in the tree to identify the relationship between the
							// summary and the recordcollection that owns it
							if (grouplevel == null)
							{
								FieldReference fieldRef = (FieldReference)this.GetFieldReference(field, false);
								GroupLevelReference groupReference = new GroupLevelReference(parent, fieldRef);
								parent = groupReference;
								grouplevel = new GroupLevelSummaryDefinitionReference(groupReference, summaryRef);
							}

							_groupLevelRelatedReferences.Add(grouplevel);
						}
					}
				}

				if (!suspendNotifications)
				{
					foreach (GroupLevelSummaryDefinitionReference item in _groupLevelRelatedReferences)
					{
						if (item != null)
						{
							calcManager.AddReference(item);

							SummaryCalculationSettings settings = item.Summary.CalculationSettings;
							string formula = settings != null ? settings.Formula : null;
							item.EnsureFormulaRegistered(formula);
						}
					}
				}

				if (_groupLevelRelatedReferences.Count <= 0)
					_groupLevelRelatedReferences = null;
			}
		} 
		#endregion //VerifyGroupLevelSummaryFormulas

		#endregion // Properties

		#region Methods

		#region FindItem_Nested

		internal ICalculationReference FindItem_Nested(string name, RecordCollectionBase scope)
		{
			ICalculationReference reference = this.FindItem(name);

			if (reference is FieldReference)
				reference = _rootReference._utils.GetNestedFieldReference(scope, (FieldReference)reference);
			else if (reference is SummaryDefinitionReference)
				reference = _rootReference._utils.GetNestedSummaryDefinitionReference(scope, (SummaryDefinitionReference)reference);
			else if (reference is FieldLayoutReference)
				reference = _rootReference._utils.GetNestedRecordsReference(scope, (FieldLayoutReference)reference);

			return reference;
		}
		#endregion //FindItem_Nested

		#region GetFieldHelper

		internal Field GetFieldHelper(string name)
		{
			var columns = this._fieldLayout.Fields;
			int index = columns.IndexOf(name);

			if (index < 0)
			{
			    for (int i = 0, count = columns.Count; i < count; i++)
			    {
			        if (RefParser.AreStringsEqual(ReferenceManager.ResolveElementName(columns[i], false), name, true))
			        {
			            index = i;
			            break;
			        }
			    }
			}

			return index >= 0 ? columns[index] : null;
		} 
		#endregion //GetFieldHelper

		#region GetFieldReference

		internal ICalculationReference GetFieldReference( Field field, bool returnErrorRef)
		{
			var rm = this._fieldReferences.GetItem(field, true );
			FieldReference fieldRef = rm != null ? (FieldReference)rm.CalcReference : null;

			if (fieldRef == null)
			{
				if (returnErrorRef)
					return new CalculationReferenceError(field.Name, RefUtils.GetString("LER_Calc_InvalidField", this.ElementName, field.Name));
			}

			return fieldRef;
		}
		#endregion //GetFieldReference

		#region GetFieldReference

		internal ICalculationReference GetFieldReference(string name, bool returnErrorRef)
		{
			// Get or create the ReferenceManager instance first which we can reuse later.
			//
			var existingRM = this._fieldReferences.GetItem(name);

			if (existingRM != null && existingRM.CalcReference != null)
				return existingRM.CalcReference;

			Field field = GetFieldHelper(name);

			if (field != null)
			{
				return this.GetFieldReference(field, returnErrorRef);
			}
			else
				if (returnErrorRef)
					return new CalculationReferenceError(name, RefUtils.GetString("LER_Calc_FieldNotFound", this.ElementName, name));

			return null;
		} 
		#endregion //GetFieldReference

		#region GetSummaryDefinitionHelper
		internal SummaryDefinition GetSummaryDefinitionHelper(string name)
		{
			var summaries = this._fieldLayout.SummaryDefinitionsIfAllocated;
			if (summaries != null)
			{
				// The key is used as the identifier.
				//
				return summaries.FirstOrDefault(summary => RefParser.AreStringsEqual(ReferenceManager.ResolveElementName(summary, false), name, true));
			}
		
			return null;
		}
		#endregion //GetSummaryDefinitionHelper	
		
		#region GetSummaryDefinitionReference (string)
		/// <summary>
		/// Helper method to get a reference for a summary appropriate to the current reference
		/// </summary>
		/// <param name="name">The name of the summary</param>
		/// <param name="returnRefError">Indicates if an error reference should be returned if the summary cannot be found</param>
		/// <returns>A reference to the summary if the summary can be resolved within the context of this reference; otherwise an error reference</returns>
		internal ICalculationReference GetSummaryDefinitionReference(string name, bool returnRefError)
		{
			var summaryDefinition = GetSummaryDefinitionHelper(name);

			var refMgr = summaryDefinition != null ? GetSummaryDefinitionReference(summaryDefinition, false) : null;
			if (refMgr == null)
			{
				if (returnRefError)
					return new CalculationReferenceError(string.Format("Summary {0} not found.", name));
			}

			return refMgr;
		} 
		#endregion // GetSummaryDefinitionReference (string)

		#region GetSummaryDefinitionReference (SummaryDefinition)
		internal ICalculationReference GetSummaryDefinitionReference(SummaryDefinition summaryDefinition, bool returnRefError)
		{
			var rm = this._summaryReferences.GetItem(summaryDefinition, true );
			SummaryDefinitionReference summaryDefRef = rm != null ? (SummaryDefinitionReference)rm.CalcReference : null;

			if (summaryDefRef == null)
			{
				if (returnRefError)
					return new CalculationReferenceError(summaryDefinition.Key, string.Format("Cannot create reference for summary with the key of '{0}'.", summaryDefinition.Key));
			}

			return summaryDefRef;
		} 
		#endregion // GetSummaryDefinitionReference (SummaryDefinition)

		#region GetSummaryDefinitionReference (SummaryResult)
		internal SummaryDefinitionReference GetSummaryDefinitionReference(SummaryResult summaryResult)
		{
			RecordCollectionBase records = summaryResult.ParentCollection.Records;
			GroupByRecord record = RefUtils.GetParentRecord(records) as GroupByRecord;
			Field groupByField = record != null ? record.GroupByField : null;
			return this.GetSummaryDefinitionReference(summaryResult.SummaryDefinition, groupByField);
		}
		#endregion // GetSummaryDefinitionReference (SummaryResult)

		#region GetSummaryDefinitionReference (SummaryDefinition, Field)
		internal SummaryDefinitionReference GetSummaryDefinitionReference(SummaryDefinition summary, Field groupByField)
		{
			this.VerifyGroupLevelSummaryFormulas();

			if (this._groupLevelRelatedReferences != null)
			{
				foreach (var gref in _groupLevelRelatedReferences)
				{
					if (gref.Summary == summary && groupByField == gref.GroupByField)
						return gref;
				}
			}

			if (groupByField == null)
				return (SummaryDefinitionReference)this.GetSummaryDefinitionReference(summary, false);

			return null;
		}
		#endregion //GetSummaryDefinitionReference (SummaryDefinition, Field)

		#region ProcessFieldsChanged
		internal void ProcessFieldsChanged()
		{
			var removedFields = this._fieldLayout.Fields.Except(this._fieldReferences);
			var additionalFields = this._fieldReferences.Except(this._fieldLayout.Fields);

			foreach (var field in additionalFields.ToArray())
			{
				var fieldReference = this._fieldReferences.GetItem(field, false);

				if (fieldReference != null)
				{
					// notify the chapter that the field has been removed
					fieldReference.UnregisterFromCalcManager();

					// remove the field so it can be re-added later if it is reintroduced
					this._fieldReferences.Remove(field);
				}
			}

			foreach (var field in removedFields )
			{
				this._fieldReferences.GetItem(field, true);
			}
		}
		#endregion //ProcessFieldsChanged	

		#region ProcessGroupByVersionChanged
		/// <summary>
		/// Used internally to verify the grouped summaries
		/// </summary>
		internal void ProcessGroupByVersionChanged()
		{
			VerifyGroupLevelSummaryFormulas();
		} 
		#endregion // ProcessGroupByVersionChanged

		#region ProcessSummaryDefinitionsChanged
		internal void ProcessSummaryDefinitionsChanged()
		{
			var removedSummaries = this._fieldLayout.SummaryDefinitions.Except(this._summaryReferences);
			var additionalSummaries = this._summaryReferences.Except(this._fieldLayout.SummaryDefinitions);

			foreach (var summary in additionalSummaries.ToArray())
			{
				var summaryReference = this._summaryReferences.GetItem(summary, false);

				if (summaryReference != null)
				{
					// notify the chapter that the summary has been removed
					summaryReference.UnregisterFromCalcManager();

					// remove the summary so it can be re-added later if it is reintroduced
					this._summaryReferences.Remove(summary);
				}
			}

			foreach (var summary in removedSummaries )
			{
				this._summaryReferences.GetItem(summary, true);
			}
		}
		#endregion //ProcessSummaryDefinitionsChanged	
		#endregion // Methods
	}
}
