// Stand-in for the Dynamics 365 host: RunBase and SysOperation frameworks, their dialogs (answered by the session's user stand-in) and batch jobs.
namespace Dynamics.AX.Application
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using Microsoft.Dynamics.Ax.Xpp;

    /// <summary>A dialog field: the value shown, replaced by the user's answer for its label or name when the dialog runs.</summary>
    public partial class DialogField : XppObjectBase
    {
        private object fieldValue;
        public readonly string Name;
        public readonly string Label;
        public bool Visible = true;

        public DialogField(string _name, string _label, object _value)
        {
            Name = _name;
            Label = _label ?? "";
            fieldValue = _value;
        }

        public object value() => fieldValue;
        public object value(object _value) => fieldValue = _value;
        public bool visible(bool _visible) => Visible = _visible;
        public bool visible() => Visible;
        public void enabled(bool _enabled) { }
        public string label() => Label;
    }

    public partial class Dialog : XppObjectBase
    {
        public readonly List<DialogField> Fields = new List<DialogField>();
        public string Caption = "";

        public DialogField addFieldValue(string _typeName, object _value, string _label = null, string _help = null)
        {
            DialogField field = new DialogField(_typeName, _label, _value);
            Fields.Add(field);
            return field;
        }

        public void addInfoImage() { }
        public string caption(string _caption) => Caption = _caption;

        /// <summary>Shows the dialog to the user stand-in: each field takes the answer given for its label or name; false when the user cancels.</summary>
        public bool run()
        {
            Session session = Session.Current;
            foreach (DialogField field in Fields)
            {
                if (session.DialogAnswers.TryGetValue(field.Label, out object answer) || session.DialogAnswers.TryGetValue(field.Name, out answer))
                {
                    field.value(answer);
                }
            }
            session.Opened.Add(this);
            return session.DialogOk;
        }
    }

    public partial class DialogRunbase : Dialog
    {
        public DialogRunbase(string _caption = "", object _caller = null)
        {
            Caption = _caption ?? "";
        }
    }

    /// <summary>Base of RunBase jobs: prompt shows the dialog, runOperation validates and runs.</summary>
    public partial class Runbase : XppObjectBase
    {
        protected DialogRunbase dialogRunbase;

        public virtual XppObjectBase dialog()
        {
            dialogRunbase = new DialogRunbase(caption(), this);
            return dialogRunbase;
        }

        public virtual void dialogPostRun(DialogRunbase _dialog) { }
        public virtual bool getFromDialog() => true;
        public virtual bool init() => true;
        public virtual object[] pack() => new object[0];
        public virtual bool unpack(object[] _packed) => true;
        public virtual bool validate(XppObjectBase _calledFrom, bool _calledFromIsDefault) => true;
        public bool validate() => validate(null, true);
        protected virtual bool canRunInNewSession() => true;
        public virtual void run() { }
        /// <summary>The job's caption: the static description() its class declares, else description().</summary>
        public virtual string caption() => GetType().GetMethod("description", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy, null, Type.EmptyTypes, null)?.Invoke(null, null) as string ?? description();
        public virtual string description() => GetType().Name;

        /// <summary>Shows the dialog; true when the user pressed OK and the values were taken.</summary>
        public virtual bool prompt()
        {
            DialogRunbase dialogShown = (DialogRunbase)dialog();
            bool ok = dialogShown.run();
            dialogPostRun(dialogShown);
            return ok && getFromDialog();
        }

        /// <summary>Validates, then runs the job.</summary>
        public virtual void runOperation()
        {
            if (validate())
            {
                run();
            }
        }
    }

    /// <summary>A RunBase job over the parameter records of an update (status updates of production orders and the like).</summary>
    public partial class RunBaseMultiParm : Runbase
    {
        private static long lastParmId;

        /// <summary>A new id that ties the parameter records of one update together.</summary>
        public static string initParm(Common _parmBuffer)
        {
            string parmId = "PARM-" + (++lastParmId).ToString("000000");
            _parmBuffer.setFieldValue("ParmId", parmId);
            return parmId;
        }
    }

    public enum SysOperationExecutionMode
    {
        Synchronous = 0,
        Asynchronous = 1,
        ReliableAsynchronous = 2,
        ScheduledBatch = 3,
    }

    public enum SysOperationStartResult
    {
        NotStarted = 0,
        Started = 1,
        Success = 2,
    }

    public interface SysOperationValidatable
    {
        bool validate();
    }

    [AttributeUsage(AttributeTargets.Class)]
    public partial class SysOperationContractProcessingAttribute : Attribute
    {
        public readonly string UIBuilder;
        public SysOperationContractProcessingAttribute(string _uiBuilder, int _a = 0) { UIBuilder = _uiBuilder; }
        public SysOperationContractProcessingAttribute(Type _uiBuilder) { UIBuilder = _uiBuilder.Name; }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public partial class SysOperationLabelAttribute : Attribute
    {
        public readonly string Label;
        public SysOperationLabelAttribute(string _label) { Label = _label; }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public partial class SysOperationControlVisibilityAttribute : Attribute
    {
        public readonly bool Visible;
        public SysOperationControlVisibilityAttribute(bool _visible) { Visible = _visible; }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public partial class SysOperationDisplayOrderAttribute : Attribute
    {
        public SysOperationDisplayOrderAttribute(string _order) { }
    }

    public partial class SysOperationServiceBase : XppObjectBase
    {
    }

    /// <summary>Which dialog field shows which data member of a contract.</summary>
    public partial class SysOperationUIBindInfo : XppObjectBase
    {
        internal readonly Dictionary<string, DialogField> fields = new Dictionary<string, DialogField>(StringComparer.OrdinalIgnoreCase);

        public DialogField getDialogField(object _contract, string _member) => fields.TryGetValue(_member, out DialogField field) ? field : null;
    }

    /// <summary>Builds the dialog of a data contract: a field per data member, shown unless its visibility says otherwise.</summary>
    public partial class SysOperationAutomaticUIBuilder : XppObjectBase
    {
        private object contract;
        private readonly SysOperationUIBindInfo bindInfoValue = new SysOperationUIBindInfo();
        private readonly Dialog dialogValue = new DialogRunbase();
        private SysOperationServiceController controllerValue;

        public object dataContractObject() => contract;
        public SysOperationUIBindInfo bindInfo() => bindInfoValue;
        public Dialog dialog() => dialogValue;
        public SysOperationServiceController controller() => controllerValue;

        internal void Setup(SysOperationServiceController _controller, object _contract)
        {
            controllerValue = _controller;
            contract = _contract;
        }

        public virtual void build()
        {
            foreach (MethodInfo member in DataMembers(contract.GetType()))
            {
                string label = MemberAttribute<SysOperationLabelAttribute>(member)?.Label;
                DialogField field = dialogValue.addFieldValue(member.Name, member.Invoke(contract, new object[0]), label == null ? member.Name : LabelHelper.GetLabel("", label));
                field.visible(MemberAttribute<SysOperationControlVisibilityAttribute>(member)?.Visible ?? true);
                bindInfoValue.fields[member.Name] = field;
            }
        }

        public virtual void postBuild() { }
        public virtual void postRun() { }

        /// <summary>Puts the dialog's values back into the contract's data members.</summary>
        public virtual void getFromDialog()
        {
            foreach (MethodInfo member in DataMembers(contract.GetType()))
            {
                DialogField field = bindInfoValue.fields[member.Name];
                MethodInfo setter = contract.GetType().GetMethod(member.Name, new[] { member.ReturnType });
                setter?.Invoke(contract, new[] { TableDict.Convert(field.value(), member.ReturnType) });
            }
        }

        /// <summary>An attribute of a data member, from whichever of its overloads carries it.</summary>
        internal static T MemberAttribute<T>(MethodInfo _member) where T : Attribute =>
            _member.DeclaringType.GetMethods(BindingFlags.Public | BindingFlags.Instance).Where(m => m.Name == _member.Name).Select(m => m.GetCustomAttribute<T>()).FirstOrDefault(a => a != null);

        /// <summary>The contract's data members: its parm methods marked DataMember, in their getter form.</summary>
        internal static IEnumerable<MethodInfo> DataMembers(Type _contract)
        {
            return _contract.GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .Where(m => m.GetCustomAttributes().Any(a => a.GetType().Name.StartsWith("DataMember")))
                .Select(m => m.Name).Distinct()
                .Select(n => _contract.GetMethod(n, Type.EmptyTypes))
                .Where(m => m != null);
        }
    }

    /// <summary>Runs a service operation: the data contract of its method, the dialog built from it, validation, then the method.</summary>
    public partial class SysOperationServiceController : XppObjectBase
    {
        private string className;
        private string methodName;
        private SysOperationExecutionMode executionMode;
        private Args argsValue;
        private bool loadFromSysLastValue = true;
        private readonly Dictionary<string, object> contracts = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public virtual void @new(string _className, string _methodName, SysOperationExecutionMode _mode)
        {
            className = _className;
            methodName = _methodName;
            executionMode = _mode;
        }

        public virtual string defaultCaption() => methodName;
        public string caption() => defaultCaption();
        public Args parmArgs(Args _args) => argsValue = _args;
        public Args parmArgs() => argsValue;
        public SysOperationExecutionMode parmExecutionMode(SysOperationExecutionMode _mode) => executionMode = _mode;
        public SysOperationExecutionMode parmExecutionMode() => executionMode;
        public bool parmLoadFromSysLastValue(bool _load) => loadFromSysLastValue = _load;

        private MethodInfo operation() => TableDict.FindType(className).GetMethod(methodName);

        /// <summary>The data contract passed as the operation's parameter of that name (one instance per controller).</summary>
        public object getDataContractObject(string _parameterName = null)
        {
            ParameterInfo parameter = operation().GetParameters().First(p => _parameterName == null || p.Name == _parameterName);
            if (!contracts.TryGetValue(parameter.Name, out object contract))
            {
                contracts[parameter.Name] = contract = Activator.CreateInstance(parameter.ParameterType);
            }
            return contract;
        }

        /// <summary>Shows the dialog of the contracts; false when the user cancels.</summary>
        public virtual bool prompt()
        {
            foreach (ParameterInfo parameter in operation().GetParameters())
            {
                object contract = getDataContractObject(parameter.Name);
                string builderName = contract.GetType().GetCustomAttribute<SysOperationContractProcessingAttribute>()?.UIBuilder;
                Type builderType = builderName == null ? typeof(SysOperationAutomaticUIBuilder) : TableDict.FindType(builderName);
                SysOperationAutomaticUIBuilder builder = (SysOperationAutomaticUIBuilder)Activator.CreateInstance(builderType);
                builder.Setup(this, contract);
                builder.build();
                builder.postBuild();
                builder.dialog().caption(caption());
                bool ok = builder.dialog().run();
                builder.postRun();
                if (!ok)
                {
                    return false;
                }
                builder.getFromDialog();
            }
            return true;
        }

        /// <summary>Validates the contracts, then calls the service operation with them.</summary>
        public virtual void run()
        {
            object[] arguments = operation().GetParameters().Select(p => getDataContractObject(p.Name)).ToArray();
            if (arguments.OfType<SysOperationValidatable>().All(c => c.validate()))
            {
                operation().Invoke(Activator.CreateInstance(TableDict.FindType(className)), arguments);
            }
        }

        public virtual SysOperationStartResult startOperation()
        {
            if (!prompt())
            {
                return SysOperationStartResult.NotStarted;
            }
            run();
            return SysOperationStartResult.Success;
        }
    }

    /// <summary>A batch job: its caption and tasks, recorded when saved (the stand-in runs no batch server).</summary>
    public partial class BatchHeader : XppObjectBase
    {
        public string Caption = "";
        public readonly List<object> Tasks = new List<object>();
        public bool Saved;

        public static BatchHeader construct(long _batchJobId = 0) => new BatchHeader();
        public string parmCaption(string _caption) => Caption = _caption;
        public void addTask(object _task, object _constraints = null) => Tasks.Add(_task);

        public void save()
        {
            Saved = true;
            Session.Current.Opened.Add(this);
        }
    }
}
