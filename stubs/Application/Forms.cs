// Stand-in for the Dynamics 365 host: the form runtime (FormRun built from a design, data sources over queries, controls), Args and menu items.
namespace Dynamics.AX.Application
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Xml.Linq;
    using Microsoft.Dynamics.Ax.Xpp;

    public partial class xArgs : XppObjectBase
    {
        private string nameValue = "";
        private XppObjectBase callerValue;
        private Common recordValue;
        private string parmValue = "";
        private int parmEnumValue;
        private int parmEnumTypeValue;
        private object parmObjectValue;
        private string menuItemNameValue = "";
        private object objectValue;

        public string name() => nameValue;
        public string name(string _name) => nameValue = _name;
        public XppObjectBase caller() => callerValue;
        public XppObjectBase caller(XppObjectBase _caller) => callerValue = _caller;
        public Common record() => recordValue ?? new Common();
        public Common record(Common _record) => recordValue = _record;
        public int dataset() => recordValue == null ? 0 : recordValue.TableId;
        public string parm() => parmValue;
        public string parm(string _parm) => parmValue = _parm;
        public int parmEnum() => parmEnumValue;
        public int parmEnum(int _value) => parmEnumValue = _value;
        public int parmEnumType() => parmEnumTypeValue;
        public int parmEnumType(int _value) => parmEnumTypeValue = _value;
        public object parmObject() => parmObjectValue;
        public object parmObject(object _value) => parmObjectValue = _value;
        public string menuItemName() => menuItemNameValue;
        public string menuItemName(string _name) => menuItemNameValue = _name;
        public object @object() => objectValue;
        public object @object(object _value) => objectValue = _value;
    }

    public partial class Args : xArgs
    {
        public Args() { }

        public Args(string _name)
        {
            name(_name);
        }
    }

    public enum MenuItemType
    {
        Display = 0,
        Output = 1,
        Action = 2,
    }

    /// <summary>Runs a menu item: a display item opens its form, an action item calls its class's main(Args).</summary>
    public partial class MenuFunction : XppObjectBase
    {
        private readonly string menuItem;
        private readonly MenuItemType type;

        public MenuFunction(string _menuItem, MenuItemType _type)
        {
            menuItem = _menuItem;
            type = _type;
        }

        /// <summary>The object the menu item names: the model's menu item file, else the item's own name.</summary>
        public string @object() => Metadata.MenuItems.TryGetValue(menuItem, out string[] item) && item.Length > 2 ? item[2] : menuItem;

        /// <summary>
        /// An Output item is opened as a form here, whereas in Dynamics 365 an output menu item
        /// runs its report or class. No access check is made before running either kind.
        /// </summary>
        public object run(Args _args = null)
        {
            Args args = _args ?? new Args();
            args.menuItemName(menuItem);
            if (type == MenuItemType.Action)
            {
                Type cls = TableDict.FindType(@object());
                MethodInfo main = cls.GetMethod("main", BindingFlags.Public | BindingFlags.Static, null, new[] { typeof(Args) }, null);
                try
                {
                    return main.Invoke(null, new object[] { args });
                }
                catch (TargetInvocationException e)
                {
                    System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                    throw;
                }
            }
            args.name(@object());
            FormRun form = FormRun.create(args);
            form.init();
            form.run();
            return form;
        }
    }

    public partial class xFormRun : XppObjectBase
    {
        public virtual Form form() => null;
    }

    /// <summary>A running form: its data sources and controls come from its design (stand-in code for standard forms, the model's design file for its own).</summary>
    public partial class FormRun : xFormRun
    {
        private xArgs argsValue;
        private Form formValue;
        internal readonly List<FormDataSource> dataSources = new List<FormDataSource>();
        internal readonly FormDesign designValue = new FormDesign();
        /// <summary>The data source the user last acted in (moved to or marked a record, clicked a button of).</summary>
        internal FormDataSource selectionDataSource;
        public bool Closed;
        public bool ClosedOk;

        public FormRun() { }

        public FormRun(IntPtr _handle) { }

        /// <summary>Creates the form the args name: the form's class when there is one, else a plain FormRun built from its design.</summary>
        public static FormRun create(xArgs _args)
        {
            Type type = TableDict.FindType(_args.name(), "Dynamics.AX.Application.Forms");
            FormRun form;
            if (type != null && type.GetConstructor(new[] { typeof(xArgs) }) != null)
            {
                form = (FormRun)Activator.CreateInstance(type, new object[] { _args });
            }
            else
            {
                form = type == null ? new FormRun() : (FormRun)Activator.CreateInstance(type);
                form.@new(_args);
            }
            Session.Current.Opened.Add(form);
            return form;
        }

        public virtual void @new(xArgs _args)
        {
            if (argsValue == _args && formValue != null)
            {
                return;
            }
            argsValue = _args;
            _args.@object(this);
            formValue = new Form(_args.name());
            buildDesign();
        }

        public virtual int kernelhandle() => 0;
        /// <summary>The dimension setup a form with inventory dimension controls hands to the host's dimension controller.</summary>
        public virtual XppObjectBase inventDimSetupObject() => null;
        public virtual void __InitMember() { }
        public virtual void __InitDataMethods() { }
        public void RegisterXppILImplementation(string _name) { }
        public void addDisplayMethod(string _name, int _a, int _b, int _c, int _d, string _dataSource, bool _e) { }

        public override Form form() => formValue;
        public xArgs args() => argsValue;
        public FormDesign design() => designValue;
        public string name() => formValue.name();

        /// <summary>Builds data sources and controls: the standard form's own (stand-in code), then the designs the model ships for it.</summary>
        protected virtual void buildDesign()
        {
            foreach (XElement design in Metadata.Designs(name()))
            {
                foreach (XElement ds in design.Elements("DataSource"))
                {
                    addDataSource((string)ds.Attribute("Name"), (string)ds.Attribute("Table") ?? (string)ds.Attribute("Name"), (string)ds.Attribute("JoinSource"), (string)ds.Attribute("Link"), (string)ds.Attribute("Class"), (string)ds.Attribute("LinkType"));
                    foreach (XElement field in ds.Elements("Field"))
                    {
                        dataSource((string)ds.Attribute("Name")).fieldClasses[(string)field.Attribute("Name")] = (string)field.Attribute("Class");
                    }
                }
                foreach (XElement control in design.Descendants("Control"))
                {
                    addControl((string)control.Attribute("Name"), (string)control.Attribute("Type"), (string)control.Parent.Attribute("Name"), (string)control.Attribute("DataSource"), (string)control.Attribute("Field"), (string)control.Attribute("MenuItem"));
                }
            }
        }

        /// <summary>Adds a data source; its class is the form's nested class of that name, else FormDataSource.</summary>
        protected FormDataSource addDataSource(string _name, string _table, string _joinSource = null, string _link = null, string _class = null, string _linkType = null)
        {
            Type nested = _class == null ? null : GetType().GetNestedType(_class, BindingFlags.Public | BindingFlags.NonPublic);
            FormDataSource ds = nested == null ? new FormDataSource() : (FormDataSource)Activator.CreateInstance(nested, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { IntPtr.Zero, this }, null);
            ds.Setup(this, _name, PredefinedFunctions.Tablename2id(_table), _joinSource == null ? null : dataSource(_joinSource), _link, _linkType);
            dataSources.Add(ds);
            return ds;
        }

        /// <summary>Adds a control; its class is the form's nested class of that name, else the standard control class of its type.</summary>
        protected FormControl addControl(string _name, string _type, string _parent = null, string _dataSource = null, string _field = null, string _menuItem = null)
        {
            Type nested = GetType().GetNestedType(_name, BindingFlags.Public | BindingFlags.NonPublic);
            Type standard = TableDict.FindType("Form" + (_type ?? "String") + "Control") ?? typeof(FormControl);
            FormControl control = nested != null && typeof(FormControl).IsAssignableFrom(nested)
                ? (FormControl)Activator.CreateInstance(nested, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { IntPtr.Zero, this }, null)
                : (FormControl)Activator.CreateInstance(standard, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { IntPtr.Zero }, null);
            control.Setup(this, _name, _parent == null ? null : designValue.controlName(_parent), _dataSource == null ? null : dataSource(_dataSource), _field, _menuItem);
            designValue.controls.Add(control);
            return control;
        }

        public FormDataSource dataSource(string _name) => dataSources.FirstOrDefault(d => string.Equals(d.name(), _name, StringComparison.OrdinalIgnoreCase));
        public FormDataSource dataSource(int _index = 1) => _index >= 1 && _index <= dataSources.Count ? dataSources[_index - 1] : null;
        public FormDataSource dataSourceTable(int _tableId) => dataSources.FirstOrDefault(d => d.table() == _tableId);

        public virtual void init()
        {
            __InitMember();
            foreach (FormDataSource ds in dataSources)
            {
                ds.init();
            }
        }

        /// <summary>Shows the form: the caller's record becomes the data sources' dynamic link, then the root data sources are queried.</summary>
        public virtual void run()
        {
            // run only queries the root data sources here; nothing is shown, unlike the Dynamics
            // 365 client, which displays the form.
            foreach (FormDataSource ds in dataSources.Where(d => d.JoinSource == null))
            {
                ds.executeQuery();
            }
        }

        /// <summary>
        /// wait returns at once here, whereas in Dynamics 365 it blocks until the form is closed.
        /// </summary>
        public virtual void wait() { }

        public virtual void close()
        {
            // close only sets a flag here. In Dynamics 365 closing also runs canClose and the
            // form's closing logic, which this stub skips.
            Closed = true;
        }

        public virtual void closeOk()
        {
            ClosedOk = true;
            close();
        }

        public virtual bool closed() => Closed;
    }

    /// <summary>The form's build-time view: its name, design and data sources.</summary>
    public partial class Form : XppObjectBase
    {
        private readonly string formName;

        public Form(string _name = "")
        {
            formName = _name;
        }

        public string name() => formName;
        /// <summary>
        /// design() returns a new empty FormBuildDesign on every call, unlike Dynamics 365, where
        /// it gives the form's own build design.
        /// </summary>
        public FormBuildDesign design() => new FormBuildDesign();
        public FormBuildDataSource dataSource(string _name) => new FormBuildDataSource();
    }

    public partial class FormBuildDesign : XppObjectBase
    {
    }

    public partial class FormBuildDataSource : XppObjectBase
    {
        public void RegisterXppDataFieldILImplementation(string _field, string _class) { }
    }

    public partial class FormDesign : XppObjectBase
    {
        internal readonly List<FormControl> controls = new List<FormControl>();

        /// <summary>The control of that name (without regard to case), null when the form has none.</summary>
        public FormControl controlName(string _name) => controls.FirstOrDefault(c => string.Equals(c.name(), _name, StringComparison.OrdinalIgnoreCase));
        public IEnumerable<FormControl> Controls => controls;
    }

    public partial class FormExtensionDataMethodResolver
    {
        public static Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions(string _form) => f => { };
    }

    public partial class FormObjectSet : XppObjectBase
    {
        public FormObjectSet() { }
        public FormObjectSet(IntPtr _handle) { }
        public virtual Common cursor() => null;
    }

    /// <summary>A data source: a query over its table (or a temporary instance), the records found, and the current one in a stable cursor buffer.</summary>
    public partial class FormDataSource : FormObjectSet
    {
        private FormRun formRunValue;
        private string dsName;
        private int tableId;
        internal FormDataSource JoinSource;
        private string[][] links = new string[0][];
        private bool delayed;
        private Common cursorValue;
        private Query queryValue;
        private readonly List<Dictionary<int, object>> rows = new List<Dictionary<int, object>>();
        private int position = -1;
        private readonly List<long> marked = new List<long>();
        private readonly Dictionary<int, FormDataObject> objects = new Dictionary<int, FormDataObject>();
        internal readonly Dictionary<string, string> fieldClasses = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private bool allowEditValue = true;

        public FormDataSource() { }
        public FormDataSource(IntPtr _handle) { }

        /// <summary>_link: "ChildField=ParentField" pairs separated by commas; a delayed link type refreshes on the parent's active.</summary>
        internal void Setup(FormRun _formRun, string _name, int _tableId, FormDataSource _joinSource, string _link, string _linkType)
        {
            formRunValue = _formRun;
            dsName = _name;
            tableId = _tableId;
            JoinSource = _joinSource;
            links = (_link ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(l => l.Split('=').Select(p => p.Trim()).ToArray()).ToArray();
            delayed = _linkType == null || _linkType == "Delayed" || _linkType == "Active";
            cursorValue = TableDict.MakeRecord(tableId);
            queryValue = new Query();
            queryValue.addDataSource(tableId);
            FormDataUtil.Register(cursorValue, this);
        }

        public string name() => dsName;
        public int table() => tableId;
        public FormRun formRun() => formRunValue;
        public override Common cursor() => cursorValue;
        public Query query() => queryValue;
        public Query query(Query _query) => queryValue = _query;
        public QueryRun queryRun() => new QueryRun(queryValue);
        public QueryBuildDataSource queryBuildDataSource() => queryValue.dataSourceNo(1);

        public virtual void init() { }

        /// <summary>Runs the query: ranges of its data source, the link to the parent's current record, the caller's record for a root; then the first record becomes active.</summary>
        public virtual void executeQuery()
        {
            rows.Clear();
            Common reader = TableDict.MakeRecord(tableId);
            if (cursorValue.isTmp())
            {
                reader.linkPhysicalTableInstance(cursorValue);
            }
            reader.Search(tableId);
            queryValue.dataSourceNo(1).ApplyRanges(reader);
            if (JoinSource != null)
            {
                foreach (string[] link in links)
                {
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(reader, TableDict.FieldId(tableId, link[0])), new valueNode(JoinSource.cursor().getFieldValue(link[1])), 18), reader);
                }
            }
            else
            {
                Common caller = formRunValue?.args()?.record();
                if (caller != null && caller.RecId != 0 && caller.TableId == tableId)
                {
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(reader, TableDict.FieldId(tableId, "RecId")), new valueNode(caller.RecId), 18), reader);
                }
            }
            while (reader.NextRec())
            {
                rows.Add(new Dictionary<int, object>(reader.values));
            }
            position = rows.Count > 0 ? 0 : -1;
            marked.Clear();
            load();
            active();
        }

        public virtual void research(bool _retainPosition = false)
        {
            long current = cursorValue.RecId;
            executeQuery();
            if (_retainPosition && current != 0)
            {
                positionTo(current);
            }
        }

        public virtual void refresh() => load();
        public virtual void reread() => cursorValue.reread();

        private void load()
        {
            cursorValue.Load(position >= 0 ? rows[position] : null);
            if (position < 0)
            {
                cursorValue.clear();
            }
        }

        private void positionTo(long _recId)
        {
            int index = rows.FindIndex(r => r.TryGetValue(TableDict.FieldId(tableId, "RecId"), out object id) && (long)id == _recId);
            if (index >= 0)
            {
                position = index;
                load();
                active();
            }
        }

        /// <summary>Moves to a record, as a user clicking it in the grid; it becomes active.</summary>
        public virtual bool findRecord(Common _record)
        {
            formRunValue.selectionDataSource = this;
            positionTo(_record.RecId);
            return cursorValue.RecId == _record.RecId && _record.RecId != 0;
        }

        /// <summary>The active record changed: linked data sources follow it.</summary>
        public virtual int active()
        {
            foreach (FormDataSource child in formRunValue?.dataSources.Where(d => d.JoinSource == this) ?? Enumerable.Empty<FormDataSource>())
            {
                child.executeQuery();
            }
            return 1;
        }

        public int numberOfRowsLoaded() => rows.Count;

        public IEnumerable<Common> Records => rows.Select(r => { Common c = TableDict.MakeRecord(tableId); c.Load(r); return c; });

        // Marking, as the user selects lines in the grid.
        public void markRecord(Common _record, int _mark)
        {
            formRunValue.selectionDataSource = this;
            marked.Remove(_record.RecId);
            if (_mark != 0)
            {
                marked.Add(_record.RecId);
            }
            selectionChanged();
        }

        /// <summary>The user changed which records are marked.</summary>
        public virtual void selectionChanged() { }

        private int markPosition;

        /// <summary>
        /// _marked is ignored here, so only marked records are walked. In Dynamics 365, getFirst(0)
        /// walks all loaded records.
        /// </summary>
        public Common getFirst(int _marked = 0, bool _fetchAhead = true)
        {
            markPosition = 0;
            return markedRecord();
        }

        public Common getNext()
        {
            markPosition++;
            return markedRecord();
        }

        private Common markedRecord()
        {
            Common record = TableDict.MakeRecord(tableId);
            if (markPosition < marked.Count)
            {
                record.Load(rows.First(r => (long)r[TableDict.FieldId(tableId, "RecId")] == marked[markPosition]));
            }
            else
            {
                record.SetNullCursor();
            }
            return record;
        }


        // Editing.
        public virtual void create(bool _append = false, bool _usedefault = true)
        {
            // create only clears the cursor here, and the row appears on write. In Dynamics 365,
            // create adds a new empty row to the grid at once.
            cursorValue.clear();
            if (_usedefault)
            {
                initValue();
            }
        }

        public virtual void initValue()
        {
            cursorValue.initValue();
        }

        public virtual void write()
        {
            // The buffer is written directly, without the data source's validateWrite and insert
            // or update steps that Dynamics 365 runs first.
            cursorValue.write();
            int index = rows.FindIndex(r => r.TryGetValue(TableDict.FieldId(tableId, "RecId"), out object id) && (long)id == cursorValue.RecId);
            if (index < 0)
            {
                rows.Add(new Dictionary<int, object>(cursorValue.values));
                position = rows.Count - 1;
            }
            else
            {
                rows[index] = new Dictionary<int, object>(cursorValue.values);
            }
        }

        public virtual void delete()
        {
            // delete skips validateDelete here. The query then runs again, so the position returns
            // to the first record instead of staying near the deleted one.
            cursorValue.delete();
            research();
        }

        /// <summary>
        /// allowEdit is only stored: nothing in this stub refuses edits or writes when it is false,
        /// as the Dynamics 365 client would.
        /// </summary>
        public bool allowEdit(bool _allow) => allowEditValue = _allow;
        public bool allowEdit() => allowEditValue;

        /// <summary>The data source's field (its properties for the form), the form's nested class for it when there is one.</summary>
        public FormDataObject @object(int _fieldId)
        {
            if (!objects.TryGetValue(_fieldId, out FormDataObject field))
            {
                string fieldName = TableDict.FieldName(tableId, _fieldId);
                Type nested = fieldClasses.TryGetValue(fieldName, out string cls) && formRunValue != null ? formRunValue.GetType().GetNestedType(cls, BindingFlags.Public | BindingFlags.NonPublic) : null;
                field = nested == null ? new FormDataObject() : (FormDataObject)Activator.CreateInstance(nested, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { IntPtr.Zero, formRunValue }, null);
                field.Setup(this, _fieldId);
                objects[_fieldId] = field;
            }
            return field;
        }
    }

    /// <summary>A field of a data source as the form shows it.</summary>
    public partial class FormDataObject : XppObjectBase
    {
        private FormDataSource dataSourceValue;
        private int fieldIdValue;
        private bool allowEditValue = true;
        private bool enabledValue = true;
        private bool visibleValue = true;

        public FormDataObject() { }
        public FormDataObject(IntPtr _handle) { }

        internal void Setup(FormDataSource _dataSource, int _fieldId)
        {
            dataSourceValue = _dataSource;
            fieldIdValue = _fieldId;
        }

        public int fieldId() => fieldIdValue;
        public FormDataSource dataSource() => dataSourceValue;
        public bool allowEdit(bool _allow) => allowEditValue = _allow;
        public bool allowEdit() => allowEditValue;
        public bool enabled(bool _enabled) => enabledValue = _enabled;
        public bool enabled() => enabledValue;
        public bool visible(bool _visible) => visibleValue = _visible;
        public bool visible() => visibleValue;
        /// <summary>
        /// validate always returns true here, whereas in Dynamics 365 a data field's validate runs
        /// the table's validateField.
        /// </summary>
        public virtual bool validate() => true;

        public virtual void modified()
        {
            dataSourceValue.cursor().modifiedField(fieldIdValue);
        }
    }

    /// <summary>A control: its name, state and, when bound, the data source field it shows.</summary>
    public partial class FormControl : XppObjectBase
    {
        private FormRun formRunValue;
        private string controlNameValue;
        private FormControl parentValue;
        private FormDataSource dataSourceValue;
        private string fieldName;
        protected string menuItem;
        private string textValue = "";
        private bool visibleValue = true;
        private bool enabledValue = true;
        private bool allowEditValue = true;

        public FormControl() { }
        public FormControl(IntPtr _handle) { }

        internal void Setup(FormRun _formRun, string _name, FormControl _parent, FormDataSource _dataSource, string _field, string _menuItem)
        {
            formRunValue = _formRun;
            controlNameValue = _name;
            parentValue = _parent;
            dataSourceValue = _dataSource;
            fieldName = _field;
            menuItem = _menuItem;
            initialize();
        }

        protected virtual void initialize() { }

        public string name() => controlNameValue;
        public FormRun formRun() => formRunValue;
        public FormDataSource dataSourceObject() => dataSourceValue;
        public int dataField() => dataSourceValue == null ? 0 : TableDict.FieldId(dataSourceValue.table(), fieldName);
        public bool visible(bool _visible) => visibleValue = _visible;
        public bool visible() => visibleValue && (parentValue == null || parentValue.visible());
        public bool enabled(bool _enabled) => enabledValue = _enabled;
        public bool enabled() => enabledValue;
        public bool allowEdit(bool _allow) => allowEditValue = _allow;
        public bool allowEdit() => allowEditValue;

        /// <summary>The text shown: the bound field of the data source's current record, else the control's own text.</summary>
        public virtual string text()
        {
            return dataSourceValue == null ? textValue : PredefinedFunctions.Str(dataSourceValue.cursor().getFieldValue(fieldName));
        }

        public virtual string text(string _text)
        {
            if (dataSourceValue == null)
            {
                textValue = _text ?? "";
            }
            else
            {
                dataSourceValue.cursor().setFieldValue(fieldName, _text);
            }
            return text();
        }

        /// <summary>The user changed the value: a bound control hands it to its field.</summary>
        public virtual bool modified()
        {
            if (dataSourceValue != null)
            {
                dataSourceValue.@object(dataField()).modified();
            }
            return true;
        }

        /// <summary>Validates the value: a bound control asks its data source field.</summary>
        public virtual bool validate() => dataSourceValue == null || dataSourceValue.@object(dataField()).validate();
        public virtual void clicked() { }

        /// <summary>The user stand-in types a value into the control.</summary>
        public bool userInput(object _value)
        {
            if (dataSourceValue != null)
            {
                dataSourceValue.cursor().setFieldValue(fieldName, _value);
            }
            else
            {
                textValue = PredefinedFunctions.Str(_value);
            }
            return validate() && modified();
        }
    }

    public partial class FormStringControl : FormControl
    {
        public FormStringControl() { }
        public FormStringControl(IntPtr _handle) : base(_handle) { }
    }

    public partial class FormRealControl : FormControl
    {
        public FormRealControl() { }
        public FormRealControl(IntPtr _handle) : base(_handle) { }
    }

    public partial class FormDateControl : FormControl
    {
        public FormDateControl() { }
        public FormDateControl(IntPtr _handle) : base(_handle) { }
    }

    public partial class FormCheckBoxControl : FormControl
    {
        public FormCheckBoxControl() { }
        public FormCheckBoxControl(IntPtr _handle) : base(_handle) { }

        public int value() => CastHelper.ObjectToInt(dataSourceObject() == null ? (object)(text() == "1" ? 1 : 0) : dataSourceObject().cursor().Field(dataField()));
        public int value(int _value)
        {
            text(_value.ToString());
            return value();
        }
    }

    public partial class FormGroupControl : FormControl
    {
        public FormGroupControl() { }
        public FormGroupControl(IntPtr _handle) : base(_handle) { }
    }

    public partial class FormGridControl : FormControl
    {
        public FormGridControl() { }
        public FormGridControl(IntPtr _handle) : base(_handle) { }
    }

    public partial class FormTabControl : FormControl
    {
        public FormTabControl() { }
        public FormTabControl(IntPtr _handle) : base(_handle) { }
    }

    public partial class FormTabPageControl : FormControl
    {
        public FormTabPageControl() { }
        public FormTabPageControl(IntPtr _handle) : base(_handle) { }
    }

    public partial class FormButtonControl : FormControl
    {
        public FormButtonControl() { }
        public FormButtonControl(IntPtr _handle) : base(_handle) { }
    }

    /// <summary>A menu item button: clicking runs its menu item with the form as caller and the data source's record.</summary>
    public partial class FormFunctionButtonControl : FormButtonControl
    {
        public FormFunctionButtonControl() { }
        public FormFunctionButtonControl(IntPtr _handle) : base(_handle) { }

        public string menuItemName() => menuItem;
        public string menuItemName(string _name) => menuItem = _name;

        public override void clicked()
        {
            Args args = new Args();
            args.caller(formRun());
            FormDataSource ds = dataSourceObject() ?? formRun().dataSource(1);
            if (ds != null)
            {
                args.record(ds.cursor());
                formRun().selectionDataSource = ds;
            }
            string[] item = Metadata.MenuItems.TryGetValue(menuItem, out string[] found) ? found : new[] { menuItem, "display" };
            new MenuFunction(menuItem, item[1] == "action" ? MenuItemType.Action : MenuItemType.Display).run(args);
        }
    }

    public partial class FormMenuButtonControl : FormButtonControl
    {
        public FormMenuButtonControl() { }
        public FormMenuButtonControl(IntPtr _handle) : base(_handle) { }
    }

    /// <summary>Finds the form data source a record buffer belongs to.</summary>
    public static class FormDataUtil
    {
        private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<Common, FormDataSource> owners = new System.Runtime.CompilerServices.ConditionalWeakTable<Common, FormDataSource>();

        internal static void Register(Common _cursor, FormDataSource _dataSource) => owners.AddOrUpdate(_cursor, _dataSource);
        public static bool isFormDataSource(Common _record) => _record != null && owners.TryGetValue(_record, out _);
        public static FormDataSource getFormDataSource(Common _record) => _record != null && owners.TryGetValue(_record, out FormDataSource ds) ? ds : null;
    }

    /// <summary>The records a user selected in a data source: the marked ones, else the current one.</summary>
    public partial class MultiSelectionHelper : XppObjectBase
    {
        private FormDataSource dataSource;
        private List<Common> records;
        private int position;

        public static MultiSelectionHelper construct() => new MultiSelectionHelper();

        public static MultiSelectionHelper createFromCaller(object _caller)
        {
            MultiSelectionHelper helper = construct();
            helper.parmDatasource((_caller as FormRun)?.selectionDataSource ?? (_caller as FormRun)?.dataSource(1));
            return helper;
        }

        public FormDataSource parmDatasource(FormDataSource _dataSource)
        {
            dataSource = _dataSource;
            return dataSource;
        }

        public FormDataSource parmDatasource() => dataSource;

        public Common getFirst()
        {
            records = new List<Common>();
            if (dataSource != null)
            {
                for (Common marked = dataSource.getFirst(1); marked.RecId != 0; marked = dataSource.getNext())
                {
                    records.Add(marked);
                }
                if (records.Count == 0 && dataSource.cursor().RecId != 0)
                {
                    records.Add(dataSource.cursor().data());
                }
            }
            position = 0;
            return current();
        }

        public Common getNext()
        {
            position++;
            return current();
        }

        private Common current()
        {
            if (position < records.Count)
            {
                return records[position];
            }
            Common none = dataSource == null ? new Common() : TableDict.MakeRecord(dataSource.table());
            none.SetNullCursor();
            return none;
        }
    }
}
