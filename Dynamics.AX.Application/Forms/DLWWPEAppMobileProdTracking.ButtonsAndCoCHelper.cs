/*
 * Handles the Post and Cancel buttons of a production tracking form and routes nine of the form's
 * methods through handlers stored in static lists. Post runs two checks for the production id
 * typed in prodId_Ctrl and throws on failure. It then posts the temporary BOM, route and RAF data
 * in that order through the form's helper, and either closes the form and refreshes its caller or
 * resets the form in place. Cancel only runs the reset. The helper class keeps, for each method, a
 * list of handler delegates and a parallel list of types. Each of its static entry points reads an
 * index from the stack returned by __EnterCallStackGuard, runs the next handler whose type fits
 * the form instance, and otherwise calls the form's own method.
 */
namespace Dynamics.AX.Application.Forms
{
    using Dynamics.AX.Application;
    using Microsoft.Dynamics.Ax.Xpp;

    public partial class DLWWPEAppMobileProdTracking : FormRun
    {
        private partial class Post : FormButtonControl
        {
            // <summary>
            // Runs the logic when the button is clicked.
            // </summary>
            [Dynamics.AX.Application.Attributes.SuppressBPWarning("BPDeprecatedDataSourceMethod", "ok for now")]
            public override void clicked()
            {
                // base.clicked() runs before either check below, so a failing check does not skip
                // it.
                base.clicked();
                // Blocks posting when a good quantity is reported while
                // existNotReceivedSubContractedWork() is true; with QtyGood of 0 or less the
                // second call is never made, because && short-circuits.
                if (form.DLWWPEReportAsFinishedTrackingTmp.QtyGood > 0 &&
                    form.DLWWPEReportAsFinishedTrackingTmp.existNotReceivedSubContractedWork())
                {
                    // The message goes through Global.error, whose result is cast to int for
                    // XppExceptions.Throw; the throw ends the handler before any posting call
                    // runs.
                    throw XppExceptions.Throw((int)Global.error(LabelHelper.GetLabel("DLWWPE", "DLWWPE1041")));
                }

                // The over-reporting check gets the production id as the raw text of prodId_Ctrl,
                // the same text later passed to all three posting calls; a false result stops the
                // click before anything is posted.
                if (!form.appMobileProdTrackingHelper.checkDoNotOverReportAsFinished(form.prodId_Ctrl.text()))
                {
                    throw XppExceptions.Throw((int)Global.error(LabelHelper.GetLabel("DLWWPE", "DLWWPE1043")));
                }

                //Post changes to Bom
                form.appMobileProdTrackingHelper.postBOMTmp(form.prodId_Ctrl.text());

                //Post changes to Route
                form.appMobileProdTrackingHelper.postRouteTmp(form.prodId_Ctrl.text());

                //Post changes to Raf
                form.appMobileProdTrackingHelper.postRAFTmp(form.prodId_Ctrl.text());

                // A nonzero prodTableRecId selects the close-and-refresh path; when it is 0 the
                // form stays open and is reset with the same three calls Cancel makes.
                if (form.prodTableRecId != 0)
                {
                    // The form is closed first, and the refresh of the caller below runs
                    // afterwards, still reading element.args().
                    element.close();

                    // The record passed in by the opening form decides which data source gets
                    // refreshed; when it is null the refresh is skipped and the close stands
                    // alone.
                    Common callerRecord = element.args().@record();
                    // The record must be non-null and TrueFalseHelper.TrueFalse must return true
                    // before its data source is looked up.
                    if (callerRecord != null && TrueFalseHelper.TrueFalse(callerRecord))
                    {
                        // getFormDataSource may return null for the caller's record, and the next
                        // check then skips the refresh.
                        FormDataSource callerDataSource = FormDataUtil.getFormDataSource(callerRecord);
                        if (callerDataSource != null)
                        {
                            // The refresh happens only when findRecord locates the caller's record
                            // in that data source.
                            bool found = callerDataSource.findRecord(callerRecord);
                            // research(true) re-runs the caller's query while asking to keep its
                            // position, and the following findRecord then moves the cursor to the
                            // ProdTable row whose RecId is form.prodTableRecId, so the lookup runs
                            // against the re-read rows.
                            if (found)
                            {
                                //Refreshing the Source (Work list)
                                callerDataSource.research(true);

                                //Get the prod table from caller and refresh data
                                callerDataSource.findRecord(global::Dynamics.AX.Application.ProdTable.findRecId(form.prodTableRecId));
                            }
                        }
                    }
                }
                else
                {
                    // Reset order is ranges, then tabs, then temporary data sources, the same
                    // sequence Cancel.clicked uses.
                    element.clearAllRanges();
                    element.closeAllTabs();
                    element.clearAllTmpDS();
                }
            }

        }

        /// <summary>
        /// Discards the current entry without validating or posting anything, using the reset calls
        /// Post makes when prodTableRecId is 0.
        /// </summary>
        private class Cancel : FormButtonControl
        {
            /// <summary>
            /// form and element point to the same object once the two-argument constructor has run;
            /// clicked uses only element.
            /// </summary>
            private DLWWPEAppMobileProdTracking form { get; set; }
            private DLWWPEAppMobileProdTracking element { get; set; }

            /// <summary>
            /// The parameterless and handle-only constructors leave form and element null, so
            /// clicked relies on an instance built with the form object.
            /// </summary>
            public Cancel()
            {
            }

            public Cancel(System.IntPtr handle, object formRun) : base(handle)
            {
                // formRun is cast to this form class; an object of another type makes the cast
                // throw InvalidCastException, while null leaves both properties null.
                form = (DLWWPEAppMobileProdTracking)formRun;
                element = form;
            }

            public Cancel(System.IntPtr handle) : base(handle)
            {
            }

            // <summary>
            // Runs the logic when the button is clicked.
            // </summary>
            public override void clicked()
            {
                // No check or posting happens here, unlike Post: the three reset steps run
                // unconditionally in this order.
                element.clearAllRanges();
                element.closeAllTabs();

                element.clearAllTmpDS();
            }

        }

        /// <summary>
        /// Each delegate mirrors one form method, with the form instance added as the first
        /// parameter so a handler can act on it; inventDimSetupObject returns an XppObjectBase, and
        /// updateDesign also carries its InventDimFormDesignUpdate argument.
        /// </summary>
        public delegate XppObjectBase inventDimSetupObjectDelegate(DLWWPEAppMobileProdTracking _instance);
        public delegate void initDelegate(DLWWPEAppMobileProdTracking _instance);
        public delegate void clearAllRangesDelegate(DLWWPEAppMobileProdTracking _instance);
        public delegate void clearAllTmpDSDelegate(DLWWPEAppMobileProdTracking _instance);
        public delegate void refreshAllTmpDSDelegate(DLWWPEAppMobileProdTracking _instance);
        public delegate void closeAllTabsDelegate(DLWWPEAppMobileProdTracking _instance);
        public delegate void updateDesignDelegate(DLWWPEAppMobileProdTracking _instance, InventDimFormDesignUpdate _arg0);
        public delegate void processDelegate(DLWWPEAppMobileProdTracking _instance);
        public delegate void updateCallersDelegate(DLWWPEAppMobileProdTracking _instance);
        /// <summary>
        /// Each static method here picks a registered handler for the given form instance, and
        /// reaches the form's own implementation only when no matching handler is left.
        /// </summary>
        public class DLWWPEAppMobileProdTrackingCoCHelper
        {
            /// <summary>
            /// Every method has a delegate list and a type list read by the same index: handler i
            /// applies only when the form instance's type equals, or derives from, entry i of the
            /// type list. The 4 is an initial capacity, not a limit, and the lists are static, so
            /// registrations are shared by every instance of the form.
            /// </summary>
            public static System.Collections.Generic.List<DLWWPEAppMobileProdTracking.inventDimSetupObjectDelegate> inventDimSetupObjectList = new System.Collections.Generic.List<DLWWPEAppMobileProdTracking.inventDimSetupObjectDelegate>(4);
            public static System.Collections.Generic.List<System.Type> inventDimSetupObjectTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<DLWWPEAppMobileProdTracking.initDelegate> initList = new System.Collections.Generic.List<DLWWPEAppMobileProdTracking.initDelegate>(4);
            public static System.Collections.Generic.List<System.Type> initTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<DLWWPEAppMobileProdTracking.clearAllRangesDelegate> clearAllRangesList = new System.Collections.Generic.List<DLWWPEAppMobileProdTracking.clearAllRangesDelegate>(4);
            public static System.Collections.Generic.List<System.Type> clearAllRangesTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<DLWWPEAppMobileProdTracking.clearAllTmpDSDelegate> clearAllTmpDSList = new System.Collections.Generic.List<DLWWPEAppMobileProdTracking.clearAllTmpDSDelegate>(4);
            public static System.Collections.Generic.List<System.Type> clearAllTmpDSTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<DLWWPEAppMobileProdTracking.refreshAllTmpDSDelegate> refreshAllTmpDSList = new System.Collections.Generic.List<DLWWPEAppMobileProdTracking.refreshAllTmpDSDelegate>(4);
            public static System.Collections.Generic.List<System.Type> refreshAllTmpDSTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<DLWWPEAppMobileProdTracking.closeAllTabsDelegate> closeAllTabsList = new System.Collections.Generic.List<DLWWPEAppMobileProdTracking.closeAllTabsDelegate>(4);
            public static System.Collections.Generic.List<System.Type> closeAllTabsTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<DLWWPEAppMobileProdTracking.updateDesignDelegate> updateDesignList = new System.Collections.Generic.List<DLWWPEAppMobileProdTracking.updateDesignDelegate>(4);
            public static System.Collections.Generic.List<System.Type> updateDesignTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<DLWWPEAppMobileProdTracking.processDelegate> processList = new System.Collections.Generic.List<DLWWPEAppMobileProdTracking.processDelegate>(4);
            public static System.Collections.Generic.List<System.Type> processTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<DLWWPEAppMobileProdTracking.updateCallersDelegate> updateCallersList = new System.Collections.Generic.List<DLWWPEAppMobileProdTracking.updateCallersDelegate>(4);
            public static System.Collections.Generic.List<System.Type> updateCallersTypeList = new System.Collections.Generic.List<System.Type>(4);

            [System.Diagnostics.DebuggerHidden()]
            public static XppObjectBase inventDimSetupObject(DLWWPEAppMobileProdTracking _instance)
            {
                // __EnterCallStackGuard returns a stack whose top holds the index of the next
                // handler to try for this method name; a null or empty stack skips every handler
                // and calls the form's own method.
                System.Collections.Generic.Stack<int> nextIndexStack = _instance.__EnterCallStackGuard("inventDimSetupObject");
                if (nextIndexStack != null && inventDimSetupObjectList != null && nextIndexStack.Count > 0)
                {
                    // Worked example: with type list [A, B], a form of type B not derived from A,
                    // and top 0, the scan skips index 0 and stops at 1, handler 1 runs and the top
                    // becomes 2; if this method is entered again while the top is 2, 2 is not
                    // below Count 2, so the form's own inventDimSetupObject runs.
                    int currentIndex = nextIndexStack.Peek();
                    // An index at or past the delegate count means no handler remains to try at
                    // this depth, so the scan is skipped and the stack is left unchanged.
                    if (currentIndex < inventDimSetupObjectList.Count)
                    {
                        // The != test covers an exact type match, which IsSubclassOf alone
                        // rejects, and IsSubclassOf adds form types derived from the registered
                        // one; entries for any other type are skipped.
                        while (currentIndex < inventDimSetupObjectTypeList.Count && _instance.GetType() != inventDimSetupObjectTypeList[currentIndex]
                        && !_instance.GetType().IsSubclassOf(inventDimSetupObjectTypeList[currentIndex]))
                        {
                            currentIndex++;
                        }
                        // The loop stops early only at a matching entry, so an index still below
                        // the delegate count means a handler was found.
                        if (currentIndex < inventDimSetupObjectList.Count)
                        {
                            DLWWPEAppMobileProdTracking.inventDimSetupObjectDelegate methodToInvoke = inventDimSetupObjectList[currentIndex];
                            // The top is replaced rather than pushed over, holding the index after
                            // the chosen handler, so the next lookup on this stack starts past it.
                            nextIndexStack.Pop();
                            nextIndexStack.Push(currentIndex + 1);
                            return methodToInvoke(_instance);
                        }
                        // No handler matched: the top is set to the index where the scan ended,
                        // and control falls through to the form's own method.
                        nextIndexStack.Pop();
                        nextIndexStack.Push(currentIndex);
                    }
                }
                // Reached when the stack is null or empty, the top index is past the last handler,
                // or no handler fits the instance type; the form's own result is returned
                // unchanged.
                return _instance.inventDimSetupObject();
            }

            [System.Diagnostics.DebuggerHidden()]
            public static void init(DLWWPEAppMobileProdTracking _instance)
            {
                // Same dispatch as inventDimSetupObject, but nothing is returned: after a chosen
                // handler runs, the explicit return keeps the form's own init from also running.
                System.Collections.Generic.Stack<int> nextIndexStack = _instance.__EnterCallStackGuard("init");
                if (nextIndexStack != null && initList != null && nextIndexStack.Count > 0)
                {
                    int currentIndex = nextIndexStack.Peek();
                    if (currentIndex < initList.Count)
                    {
                        while (currentIndex < initTypeList.Count && _instance.GetType() != initTypeList[currentIndex]
                        && !_instance.GetType().IsSubclassOf(initTypeList[currentIndex]))
                        {
                            currentIndex++;
                        }
                        if (currentIndex < initList.Count)
                        {
                            DLWWPEAppMobileProdTracking.initDelegate methodToInvoke = initList[currentIndex];
                            nextIndexStack.Pop();
                            nextIndexStack.Push(currentIndex + 1);
                            methodToInvoke(_instance);
                            return;
                        }
                        nextIndexStack.Pop();
                        nextIndexStack.Push(currentIndex);
                    }
                }
                // The form's own init runs only on the fallback path, never after a handler was
                // chosen at this step.
                _instance.init();
            }

            [System.Diagnostics.DebuggerHidden()]
            public static void clearAllRanges(DLWWPEAppMobileProdTracking _instance)
            {
                // Same scan over clearAllRangesList and clearAllRangesTypeList, which must stay
                // index-aligned for a handler to be matched to the right type.
                System.Collections.Generic.Stack<int> nextIndexStack = _instance.__EnterCallStackGuard("clearAllRanges");
                if (nextIndexStack != null && clearAllRangesList != null && nextIndexStack.Count > 0)
                {
                    int currentIndex = nextIndexStack.Peek();
                    if (currentIndex < clearAllRangesList.Count)
                    {
                        while (currentIndex < clearAllRangesTypeList.Count && _instance.GetType() != clearAllRangesTypeList[currentIndex]
                        && !_instance.GetType().IsSubclassOf(clearAllRangesTypeList[currentIndex]))
                        {
                            currentIndex++;
                        }
                        if (currentIndex < clearAllRangesList.Count)
                        {
                            DLWWPEAppMobileProdTracking.clearAllRangesDelegate methodToInvoke = clearAllRangesList[currentIndex];
                            nextIndexStack.Pop();
                            nextIndexStack.Push(currentIndex + 1);
                            methodToInvoke(_instance);
                            return;
                        }
                        nextIndexStack.Pop();
                        nextIndexStack.Push(currentIndex);
                    }
                }
                _instance.clearAllRanges();
            }

            [System.Diagnostics.DebuggerHidden()]
            public static void clearAllTmpDS(DLWWPEAppMobileProdTracking _instance)
            {
                // Same scan for clearAllTmpDS; with top 0 and an empty handler list, 0 is not
                // below Count 0 and the form's own clearAllTmpDS runs at once.
                System.Collections.Generic.Stack<int> nextIndexStack = _instance.__EnterCallStackGuard("clearAllTmpDS");
                if (nextIndexStack != null && clearAllTmpDSList != null && nextIndexStack.Count > 0)
                {
                    int currentIndex = nextIndexStack.Peek();
                    if (currentIndex < clearAllTmpDSList.Count)
                    {
                        while (currentIndex < clearAllTmpDSTypeList.Count && _instance.GetType() != clearAllTmpDSTypeList[currentIndex]
                        && !_instance.GetType().IsSubclassOf(clearAllTmpDSTypeList[currentIndex]))
                        {
                            currentIndex++;
                        }
                        if (currentIndex < clearAllTmpDSList.Count)
                        {
                            DLWWPEAppMobileProdTracking.clearAllTmpDSDelegate methodToInvoke = clearAllTmpDSList[currentIndex];
                            nextIndexStack.Pop();
                            nextIndexStack.Push(currentIndex + 1);
                            methodToInvoke(_instance);
                            return;
                        }
                        nextIndexStack.Pop();
                        nextIndexStack.Push(currentIndex);
                    }
                }
                _instance.clearAllTmpDS();
            }

            [System.Diagnostics.DebuggerHidden()]
            public static void refreshAllTmpDS(DLWWPEAppMobileProdTracking _instance)
            {
                // Same scan for refreshAllTmpDS, reading the refreshAllTmpDS lists; the stack top
                // is advanced past the chosen handler as in the other methods.
                System.Collections.Generic.Stack<int> nextIndexStack = _instance.__EnterCallStackGuard("refreshAllTmpDS");
                if (nextIndexStack != null && refreshAllTmpDSList != null && nextIndexStack.Count > 0)
                {
                    int currentIndex = nextIndexStack.Peek();
                    if (currentIndex < refreshAllTmpDSList.Count)
                    {
                        while (currentIndex < refreshAllTmpDSTypeList.Count && _instance.GetType() != refreshAllTmpDSTypeList[currentIndex]
                        && !_instance.GetType().IsSubclassOf(refreshAllTmpDSTypeList[currentIndex]))
                        {
                            currentIndex++;
                        }
                        if (currentIndex < refreshAllTmpDSList.Count)
                        {
                            DLWWPEAppMobileProdTracking.refreshAllTmpDSDelegate methodToInvoke = refreshAllTmpDSList[currentIndex];
                            nextIndexStack.Pop();
                            nextIndexStack.Push(currentIndex + 1);
                            methodToInvoke(_instance);
                            return;
                        }
                        nextIndexStack.Pop();
                        nextIndexStack.Push(currentIndex);
                    }
                }
                _instance.refreshAllTmpDS();
            }

            [System.Diagnostics.DebuggerHidden()]
            public static void closeAllTabs(DLWWPEAppMobileProdTracking _instance)
            {
                // Same scan for closeAllTabs: a handler registered for a type the form neither is
                // nor derives from is passed over even when it comes first in the list.
                System.Collections.Generic.Stack<int> nextIndexStack = _instance.__EnterCallStackGuard("closeAllTabs");
                if (nextIndexStack != null && closeAllTabsList != null && nextIndexStack.Count > 0)
                {
                    int currentIndex = nextIndexStack.Peek();
                    if (currentIndex < closeAllTabsList.Count)
                    {
                        while (currentIndex < closeAllTabsTypeList.Count && _instance.GetType() != closeAllTabsTypeList[currentIndex]
                        && !_instance.GetType().IsSubclassOf(closeAllTabsTypeList[currentIndex]))
                        {
                            currentIndex++;
                        }
                        if (currentIndex < closeAllTabsList.Count)
                        {
                            DLWWPEAppMobileProdTracking.closeAllTabsDelegate methodToInvoke = closeAllTabsList[currentIndex];
                            nextIndexStack.Pop();
                            nextIndexStack.Push(currentIndex + 1);
                            methodToInvoke(_instance);
                            return;
                        }
                        nextIndexStack.Pop();
                        nextIndexStack.Push(currentIndex);
                    }
                }
                _instance.closeAllTabs();
            }

            [System.Diagnostics.DebuggerHidden()]
            public static void updateDesign(DLWWPEAppMobileProdTracking _instance, InventDimFormDesignUpdate _arg0)
            {
                // Same scan for updateDesign; the only difference is the extra argument passed
                // along.
                System.Collections.Generic.Stack<int> nextIndexStack = _instance.__EnterCallStackGuard("updateDesign");
                if (nextIndexStack != null && updateDesignList != null && nextIndexStack.Count > 0)
                {
                    int currentIndex = nextIndexStack.Peek();
                    if (currentIndex < updateDesignList.Count)
                    {
                        while (currentIndex < updateDesignTypeList.Count && _instance.GetType() != updateDesignTypeList[currentIndex]
                        && !_instance.GetType().IsSubclassOf(updateDesignTypeList[currentIndex]))
                        {
                            currentIndex++;
                        }
                        if (currentIndex < updateDesignList.Count)
                        {
                            DLWWPEAppMobileProdTracking.updateDesignDelegate methodToInvoke = updateDesignList[currentIndex];
                            nextIndexStack.Pop();
                            nextIndexStack.Push(currentIndex + 1);
                            // _arg0 is handed unchanged to the chosen handler, and on the fallback
                            // path to the form's updateDesign; the dispatch never reads it.
                            methodToInvoke(_instance, _arg0);
                            return;
                        }
                        nextIndexStack.Pop();
                        nextIndexStack.Push(currentIndex);
                    }
                }
                _instance.updateDesign(_arg0);
            }

            [System.Diagnostics.DebuggerHidden()]
            public static void process(DLWWPEAppMobileProdTracking _instance)
            {
                // Same scan for process, using processList and processTypeList.
                System.Collections.Generic.Stack<int> nextIndexStack = _instance.__EnterCallStackGuard("process");
                if (nextIndexStack != null && processList != null && nextIndexStack.Count > 0)
                {
                    int currentIndex = nextIndexStack.Peek();
                    if (currentIndex < processList.Count)
                    {
                        while (currentIndex < processTypeList.Count && _instance.GetType() != processTypeList[currentIndex]
                        && !_instance.GetType().IsSubclassOf(processTypeList[currentIndex]))
                        {
                            currentIndex++;
                        }
                        if (currentIndex < processList.Count)
                        {
                            DLWWPEAppMobileProdTracking.processDelegate methodToInvoke = processList[currentIndex];
                            nextIndexStack.Pop();
                            nextIndexStack.Push(currentIndex + 1);
                            methodToInvoke(_instance);
                            return;
                        }
                        nextIndexStack.Pop();
                        nextIndexStack.Push(currentIndex);
                    }
                }
                _instance.process();
            }

            [System.Diagnostics.DebuggerHidden()]
            public static void updateCallers(DLWWPEAppMobileProdTracking _instance)
            {
                // Same scan for updateCallers, the last of the nine dispatched methods.
                System.Collections.Generic.Stack<int> nextIndexStack = _instance.__EnterCallStackGuard("updateCallers");
                if (nextIndexStack != null && updateCallersList != null && nextIndexStack.Count > 0)
                {
                    int currentIndex = nextIndexStack.Peek();
                    if (currentIndex < updateCallersList.Count)
                    {
                        while (currentIndex < updateCallersTypeList.Count && _instance.GetType() != updateCallersTypeList[currentIndex]
                        && !_instance.GetType().IsSubclassOf(updateCallersTypeList[currentIndex]))
                        {
                            currentIndex++;
                        }
                        if (currentIndex < updateCallersList.Count)
                        {
                            DLWWPEAppMobileProdTracking.updateCallersDelegate methodToInvoke = updateCallersList[currentIndex];
                            nextIndexStack.Pop();
                            nextIndexStack.Push(currentIndex + 1);
                            methodToInvoke(_instance);
                            return;
                        }
                        nextIndexStack.Pop();
                        nextIndexStack.Push(currentIndex);
                    }
                }
                // As in every method here, the form's own updateCallers runs only when no matching
                // handler is left at the current index.
                _instance.updateCallers();
            }
        }
    }
}
