/*
 * Typed record buffer for a table with twelve fields, built on the base Common record. The static
 * constructor looks up the table ID once, then looks up each field ID from it. Every property
 * getter and setter passes those cached IDs to the base Field and FieldSet calls. The orig and
 * data overloads turn base results into this type, or fall back to an empty record with a null
 * cursor. A nested proxy shows the same fields in the debugger, looked up by field name.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.AX.DataAccess.Kernel;
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    using System.Diagnostics;

    [Serializable]
    [CompilerType(CompilerElementType.Table)]
    [DebuggerTypeProxy(typeof(DLWWPEProdRouteTrackingTmp.DLWWPEProdRouteTrackingTmpDebuggerProxy))]
    public class DLWWPEProdRouteTrackingTmp : Common
    {
        /// <summary>
        /// Runtime ID of the table, set once by the static constructor. The parameterless
        /// constructor, makeRecord and __tablehandle all read it, and every field ID lookup needs
        /// it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWWPEProdRouteTrackingTmpId;
        /// <summary>
        /// Cached runtime field IDs, one per table field, looked up by name in the static
        /// constructor so property accessors skip a name lookup on each read or write. If any
        /// lookup throws, type initialization fails and none of these can be used.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_RefRecId_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_OprId_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_Name_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_CalcSetUp_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_SetupTime_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_CalcProc_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_OprFinished_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_WrkCtrId_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_ProdId_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_ProcessTime_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_QtyError_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_QtyGood_ID;

        /// <summary>
        /// Creates an empty buffer bound to the cached table ID; makeRecord uses this constructor.
        /// </summary>
        public DLWWPEProdRouteTrackingTmp() : base(__k_DLWWPEProdRouteTrackingTmpId)
        {
        }

        /// <summary>
        /// Runs once before the type is first used. The table ID is looked up first because every
        /// Fieldname2id call takes it as its first argument. Any failure is rethrown as an
        /// ApplicationException that wraps the original, and .NET then reports the type as failed
        /// to initialize on every later access.
        /// </summary>
        static DLWWPEProdRouteTrackingTmp()
        {
            try
            {
                __k_DLWWPEProdRouteTrackingTmpId = PredefinedFunctions.Tablename2id("DLWWPEProdRouteTrackingTmp");
                ReflectionCallHelper.InitializeXppType("DLWWPEProdRouteTrackingTmp");
                __k_RefRecId_ID = PredefinedFunctions.Fieldname2id(__k_DLWWPEProdRouteTrackingTmpId, "RefRecId");
                __k_OprId_ID = PredefinedFunctions.Fieldname2id(__k_DLWWPEProdRouteTrackingTmpId, "OprId");
                __k_Name_ID = PredefinedFunctions.Fieldname2id(__k_DLWWPEProdRouteTrackingTmpId, "Name");
                __k_CalcSetUp_ID = PredefinedFunctions.Fieldname2id(__k_DLWWPEProdRouteTrackingTmpId, "CalcSetUp");
                __k_SetupTime_ID = PredefinedFunctions.Fieldname2id(__k_DLWWPEProdRouteTrackingTmpId, "SetupTime");
                __k_CalcProc_ID = PredefinedFunctions.Fieldname2id(__k_DLWWPEProdRouteTrackingTmpId, "CalcProc");
                __k_OprFinished_ID = PredefinedFunctions.Fieldname2id(__k_DLWWPEProdRouteTrackingTmpId, "OprFinished");
                __k_WrkCtrId_ID = PredefinedFunctions.Fieldname2id(__k_DLWWPEProdRouteTrackingTmpId, "WrkCtrId");
                __k_ProdId_ID = PredefinedFunctions.Fieldname2id(__k_DLWWPEProdRouteTrackingTmpId, "ProdId");
                __k_ProcessTime_ID = PredefinedFunctions.Fieldname2id(__k_DLWWPEProdRouteTrackingTmpId, "ProcessTime");
                __k_QtyError_ID = PredefinedFunctions.Fieldname2id(__k_DLWWPEProdRouteTrackingTmpId, "QtyError");
                __k_QtyGood_ID = PredefinedFunctions.Fieldname2id(__k_DLWWPEProdRouteTrackingTmpId, "QtyGood");
            }
            catch (Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        /// <summary>
        /// Passes the caller's table ID straight to the base record instead of the cached one.
        /// </summary>
        public DLWWPEProdRouteTrackingTmp(int tableId) : base(tableId)
        {
        }

        /// <summary>
        /// Builds the buffer over a cursor the caller already holds instead of starting a new one.
        /// </summary>
        public DLWWPEProdRouteTrackingTmp(ICursor cursor) : base(cursor)
        {
        }

        /// <summary>
        /// Factory override that lets base-class code create a new, empty buffer of this concrete
        /// type, bound to the cached table ID.
        /// </summary>
        public override Common makeRecord()
        {
            return new DLWWPEProdRouteTrackingTmp();
        }

        /// <summary>
        /// Debugger-only view of the extension objects attached to this record; RootHidden makes
        /// the debugger list them inline rather than under their own node.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWWPEProdRouteTrackingTmp), this);
            }
        }

        /// <summary>
        /// Each getter unboxes the object that Field returns for the cached ID, so the stored value
        /// must be boxed as exactly the property's type (long, string, decimal or NoYes). Each
        /// setter hands the value to FieldSet with the same ID.
        /// </summary>
        public long RefRecId
        {
            get
            {
                return (long)base.Field(__k_RefRecId_ID);
            }
            set
            {
                base.FieldSet(value, __k_RefRecId_ID);
            }
        }

        public string OprId
        {
            get
            {
                return (string)base.Field(__k_OprId_ID);
            }
            set
            {
                base.FieldSet(value, __k_OprId_ID);
            }
        }

        public string Name
        {
            get
            {
                return (string)base.Field(__k_Name_ID);
            }
            set
            {
                base.FieldSet(value, __k_Name_ID);
            }
        }

        public decimal CalcSetUp
        {
            get
            {
                return (decimal)base.Field(__k_CalcSetUp_ID);
            }
            set
            {
                base.FieldSet(value, __k_CalcSetUp_ID);
            }
        }

        public decimal SetupTime
        {
            get
            {
                return (decimal)base.Field(__k_SetupTime_ID);
            }
            set
            {
                base.FieldSet(value, __k_SetupTime_ID);
            }
        }

        public decimal CalcProc
        {
            get
            {
                return (decimal)base.Field(__k_CalcProc_ID);
            }
            set
            {
                base.FieldSet(value, __k_CalcProc_ID);
            }
        }

        /// <summary>
        /// OprFinished is the NoYes enum rather than a bool, so code compares it with NoYes.No and
        /// NoYes.Yes.
        /// </summary>
        public NoYes OprFinished
        {
            get
            {
                return (NoYes)base.Field(__k_OprFinished_ID);
            }
            set
            {
                base.FieldSet(value, __k_OprFinished_ID);
            }
        }

        public string WrkCtrId
        {
            get
            {
                return (string)base.Field(__k_WrkCtrId_ID);
            }
            set
            {
                base.FieldSet(value, __k_WrkCtrId_ID);
            }
        }

        public string ProdId
        {
            get
            {
                return (string)base.Field(__k_ProdId_ID);
            }
            set
            {
                base.FieldSet(value, __k_ProdId_ID);
            }
        }

        public decimal ProcessTime
        {
            get
            {
                return (decimal)base.Field(__k_ProcessTime_ID);
            }
            set
            {
                base.FieldSet(value, __k_ProcessTime_ID);
            }
        }

        public decimal QtyError
        {
            get
            {
                return (decimal)base.Field(__k_QtyError_ID);
            }
            set
            {
                base.FieldSet(value, __k_QtyError_ID);
            }
        }

        public decimal QtyGood
        {
            get
            {
                return (decimal)base.Field(__k_QtyGood_ID);
            }
            set
            {
                base.FieldSet(value, __k_QtyGood_ID);
            }
        }

        /// <summary>
        /// Reports the table ID to the runtime; it returns the static cached value, not any ID
        /// passed to the int constructor.
        /// </summary>
        public override int __tablehandle()
        {
            return __k_DLWWPEProdRouteTrackingTmpId;
        }

        /// <summary>
        /// Returns the record's original values typed as this table. If the runtime type of
        /// base.orig() is more specific than Common, its map table is cast to this class. If it is
        /// exactly Common, a new buffer with a null cursor is returned, so callers get an empty
        /// record rather than null.
        /// </summary>
        public DLWWPEProdRouteTrackingTmp orig()
        {
            Common original = base.orig();
            if (original.GetType() != typeof(Common))
            {
                return (DLWWPEProdRouteTrackingTmp)original.GetMapTable();
            }
            DLWWPEProdRouteTrackingTmp emptyRecord = new DLWWPEProdRouteTrackingTmp();
            emptyRecord.SetNullCursor();
            return emptyRecord;
        }

        /// <summary>
        /// Same cast-or-empty-record pattern as orig, applied to the copy that base.data() returns.
        /// </summary>
        public DLWWPEProdRouteTrackingTmp data()
        {
            Common current = base.data();
            if (current.GetType() != typeof(Common))
            {
                return (DLWWPEProdRouteTrackingTmp)current.GetMapTable();
            }
            DLWWPEProdRouteTrackingTmp emptyRecord = new DLWWPEProdRouteTrackingTmp();
            emptyRecord.SetNullCursor();
            return emptyRecord;
        }

        /// <summary>
        /// Fills from source through base.data(source), then applies the same cast-or-empty-record
        /// rule; the cast throws InvalidCastException if the map table is of another type.
        /// </summary>
        public DLWWPEProdRouteTrackingTmp data(Common source)
        {
            Common copied = base.data(source);
            if (copied.GetType() != typeof(Common))
            {
                return (DLWWPEProdRouteTrackingTmp)copied.GetMapTable();
            }
            DLWWPEProdRouteTrackingTmp emptyRecord = new DLWWPEProdRouteTrackingTmp();
            emptyRecord.SetNullCursor();
            return emptyRecord;
        }

        public class DLWWPEProdRouteTrackingTmpCoCHelper
        {
            static DLWWPEProdRouteTrackingTmpCoCHelper()
            {
            }
        }

        /// <summary>
        /// Debugger view substituted for the record by the DebuggerTypeProxy attribute. It reads
        /// and writes fields by name string rather than by cached ID, so a renamed field must be
        /// changed here as well as in the static constructor.
        /// </summary>
        public class DLWWPEProdRouteTrackingTmpDebuggerProxy
        {
            private DLWWPEProdRouteTrackingTmp debuggedObject;

            public DLWWPEProdRouteTrackingTmpDebuggerProxy(DLWWPEProdRouteTrackingTmp debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }

            /// <summary>
            /// RefRecId is exposed as object and written through SetInt64FieldValue, so a value
            /// entered in the debugger is handed on as the 64-bit field.
            /// </summary>
            public object RefRecId
            {
                get
                {
                    return debuggedObject.GetDebuggerDisplay("RefRecId");
                }
                set
                {
                    debuggedObject.SetInt64FieldValue("RefRecId", value);
                }
            }

            public string OprId
            {
                get
                {
                    return (string)debuggedObject.GetDebuggerDisplay("OprId");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("OprId", value);
                }
            }

            public string Name
            {
                get
                {
                    return (string)debuggedObject.GetDebuggerDisplay("Name");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("Name", value);
                }
            }

            /// <summary>
            /// Nullable property types let the debugger show a missing value: a null display value
            /// casts to a null decimal? instead of throwing.
            /// </summary>
            public decimal? CalcSetUp
            {
                get
                {
                    return (decimal?)debuggedObject.GetDebuggerDisplay("CalcSetUp");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("CalcSetUp", value);
                }
            }

            public decimal? SetupTime
            {
                get
                {
                    return (decimal?)debuggedObject.GetDebuggerDisplay("SetupTime");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("SetupTime", value);
                }
            }

            public decimal? CalcProc
            {
                get
                {
                    return (decimal?)debuggedObject.GetDebuggerDisplay("CalcProc");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("CalcProc", value);
                }
            }

            /// <summary>
            /// The display value is unboxed to int before it is converted to NoYes, because a boxed
            /// value can't be unboxed directly to an enum of another type; null is returned as null
            /// rather than cast.
            /// </summary>
            public NoYes? OprFinished
            {
                get
                {
                    object displayValue = debuggedObject.GetDebuggerDisplay("OprFinished");
                    if (displayValue == null)
                    {
                        return null;
                    }
                    return (NoYes)(int)displayValue;
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("OprFinished", value);
                }
            }

            public string WrkCtrId
            {
                get
                {
                    return (string)debuggedObject.GetDebuggerDisplay("WrkCtrId");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("WrkCtrId", value);
                }
            }

            public string ProdId
            {
                get
                {
                    return (string)debuggedObject.GetDebuggerDisplay("ProdId");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("ProdId", value);
                }
            }

            public decimal? ProcessTime
            {
                get
                {
                    return (decimal?)debuggedObject.GetDebuggerDisplay("ProcessTime");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("ProcessTime", value);
                }
            }

            public decimal? QtyError
            {
                get
                {
                    return (decimal?)debuggedObject.GetDebuggerDisplay("QtyError");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("QtyError", value);
                }
            }

            public decimal? QtyGood
            {
                get
                {
                    return (decimal?)debuggedObject.GetDebuggerDisplay("QtyGood");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("QtyGood", value);
                }
            }

            /// <summary>
            /// Groups the system fields and the extension fields under separate expandable nodes,
            /// each a new wrapper over the same record.
            /// </summary>
            public object Base_Fields
            {
                get
                {
                    return new TableSystemFields(debuggedObject);
                }
            }

            public object Extension_Fields
            {
                get
                {
                    return new TableExtensionFields(debuggedObject);
                }
            }
        }
    }
}
