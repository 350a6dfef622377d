// Stand-in for the Dynamics 365 host: list pages and page interaction classes (action pane buttons enabled or shown by name).
namespace Dynamics.AX.Application
{
    using System;
    using Microsoft.Dynamics.Ax.Xpp;

    /// <summary>What a list page was opened with: the caller's record and the menu item.</summary>
    public partial class PageArgs : XppObjectBase
    {
        private readonly xArgs args;

        public PageArgs(xArgs _args)
        {
            args = _args;
        }

        public Common externalRecord() => args.record();
        public string menuItemName() => args.menuItemName();
    }

    /// <summary>A page as its interaction class sees it: the form's action pane controls by name (without regard to case).</summary>
    public partial class Page : XppObjectBase
    {
        protected readonly FormRun formRun;

        public Page(FormRun _formRun)
        {
            formRun = _formRun;
        }

        public FormRun form() => formRun;

        private FormControl control(string _name) => formRun.design().controlName(_name);

        public bool actionPaneControlVisible(string _name) => control(_name)?.visible() ?? false;

        public void actionPaneControlVisible(string _name, bool _visible) => control(_name)?.visible(_visible);

        public bool actionPaneControlEnabled(string _name) => control(_name)?.enabled() ?? false;

        public void actionPaneControlEnabled(string _name, bool _enabled) => control(_name)?.enabled(_enabled);

        public Common activeRecord(string _dataSource) => formRun.dataSource(_dataSource)?.cursor() ?? new Common();
    }

    public partial class ListPage : Page
    {
        public ListPage(FormRun _formRun) : base(_formRun) { }

        public PageArgs listPageArgs() => new PageArgs(formRun.args());
    }

    /// <summary>Base of the interaction classes of details forms: the page of the form.</summary>
    public partial class PageInteraction : XppObjectBase
    {
        private Page pageValue;

        public virtual void attach(FormRun _formRun)
        {
            pageValue = new Page(_formRun);
        }

        public Page page() => pageValue;
    }

    /// <summary>Base of list page interaction classes: the list page, its query and its buttons.</summary>
    public partial class ListPageInteraction : XppObjectBase
    {
        private ListPage listPageValue;

        public virtual void attach(FormRun _formRun)
        {
            listPageValue = new ListPage(_formRun);
        }

        public ListPage listPage() => listPageValue;
        public virtual void initializeQuery(Query _query) { }
        public virtual void selectionChanged() { }
        public virtual void setButtonAccess() { }
    }
}
