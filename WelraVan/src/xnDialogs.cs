using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace WelraVan
{
    /// <summary>
    ///   Sink helper class for the event interface <see cref="__xnDialogs"/>.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __xnDialogs_SinkHelper : __xnDialogs
    {
        /// <summary>
        ///   Storage for the <see cref="__xnDialogs_Event.WMCommand"/>
        ///   event.
        /// </summary>
        public __xnDialogs_WMCommandEventHandler m_WMCommandDelegate;

        /// <summary>
        ///   Storage for the <see cref="__xnDialogs_Event.InitDialog"/>
        ///   event.
        /// </summary>
        public __xnDialogs_InitDialogEventHandler m_InitDialogDelegate;

        /// <summary>
        ///   Storage for the <see cref="__xnDialogs_Event.FileChange"/>
        ///   event.
        /// </summary>
        public __xnDialogs_FileChangeEventHandler m_FileChangeDelegate;

        /// <summary>
        ///   Storage for the <see cref="__xnDialogs_Event.FolderChange"/>
        ///   event.
        /// </summary>
        public __xnDialogs_FolderChangeEventHandler m_FolderChangeDelegate;

        /// <summary>
        ///   Storage for the <see cref="__xnDialogs_Event.DialogOK"/>
        ///   event.
        /// </summary>
        public __xnDialogs_DialogOKEventHandler m_DialogOKDelegate;

        /// <summary>
        ///   Storage for the <see cref="__xnDialogs_Event.TypeChange"/>
        ///   event.
        /// </summary>
        public __xnDialogs_TypeChangeEventHandler m_TypeChangeDelegate;

        /// <summary>
        ///   Storage for the <see cref="__xnDialogs_Event.DialogClose"/>
        ///   event.
        /// </summary>
        public __xnDialogs_DialogCloseEventHandler m_DialogCloseDelegate;

        /// <summary>
        ///   Connection point cookie as setup by the connecting-from
        ///   part of COM.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        ///   Sink helper method to hook the event as set up by
        ///   the source object over the sink helper class.
        /// </summary>
        public void WMCommand(int hDlg, ref int wParam, ref int lParam)
        {
            // The field is read once into a local, and the null check and the call both use that
            // copy. With no handler stored, the event is ignored.
            __xnDialogs_WMCommandEventHandler eventDelegate = m_WMCommandDelegate;
            if (eventDelegate != null)
            {
                // wParam and lParam are passed by reference, so values the handler writes are
                // returned to the source.
                eventDelegate(hDlg, ref wParam, ref lParam);
            }
        }

        /// <summary>
        ///   Sink helper method to hook the event as set up by
        ///   the source object over the sink helper class.
        /// </summary>
        public void InitDialog(int hDlg)
        {
            __xnDialogs_InitDialogEventHandler eventDelegate = m_InitDialogDelegate;
            if (eventDelegate != null)
            {
                eventDelegate(hDlg);
            }
        }

        /// <summary>
        ///   Sink helper method to hook the event as set up by
        ///   the source object over the sink helper class.
        /// </summary>
        public void FileChange(int hDlg)
        {
            __xnDialogs_FileChangeEventHandler eventDelegate = m_FileChangeDelegate;
            if (eventDelegate != null)
            {
                eventDelegate(hDlg);
            }
        }

        /// <summary>
        ///   Sink helper method to hook the event as set up by
        ///   the source object over the sink helper class.
        /// </summary>
        public void FolderChange(int hDlg)
        {
            __xnDialogs_FolderChangeEventHandler eventDelegate = m_FolderChangeDelegate;
            if (eventDelegate != null)
            {
                eventDelegate(hDlg);
            }
        }

        /// <summary>
        ///   Sink helper method to hook the event as set up by
        ///   the source object over the sink helper class.
        /// </summary>
        public void DialogOK(ref bool bCancel)
        {
            __xnDialogs_DialogOKEventHandler eventDelegate = m_DialogOKDelegate;
            if (eventDelegate != null)
            {
                // A handler can change bCancel, and the new value is returned to the source
                // through the ref parameter.
                eventDelegate(ref bCancel);
            }
        }

        /// <summary>
        ///   Sink helper method to hook the event as set up by
        ///   the source object over the sink helper class.
        /// </summary>
        public void TypeChange(int hDlg)
        {
            __xnDialogs_TypeChangeEventHandler eventDelegate = m_TypeChangeDelegate;
            if (eventDelegate != null)
            {
                eventDelegate(hDlg);
            }
        }

        /// <summary>
        ///   Sink helper method to hook the event as set up by
        ///   the source object over the sink helper class.
        /// </summary>
        public void DialogClose()
        {
            __xnDialogs_DialogCloseEventHandler eventDelegate = m_DialogCloseDelegate;
            if (eventDelegate != null)
            {
                eventDelegate();
            }
        }

        /// <summary>
        ///   Construct a new instance.
        /// </summary>
        internal __xnDialogs_SinkHelper()
        {
            // Cookie 0 means not yet advised. The provider overwrites it with the value Advise
            // returns.
            m_dwCookie = 0;
            m_WMCommandDelegate = null;
            m_InitDialogDelegate = null;
            m_FileChangeDelegate = null;
            m_FolderChangeDelegate = null;
            m_DialogOKDelegate = null;
            m_TypeChangeDelegate = null;
            m_DialogCloseDelegate = null;
        }
    }
    internal sealed partial class __xnDialogs_EventProvider :
                        __xnDialogs_Event, IDisposable
    {

        private IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        ///   Looks up the connection point and sets up the sink list.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tmp;

            // FindConnectionPoint takes the IID of the outgoing interface. If the source has no
            // connection point for it, the lookup fails and no sink can be advised.
            Guid tmpGuid = typeof(__xnDialogs).GUID;
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out tmp);
            m_ConnectionPoint = tmp;
        // The sink list is created together with the connection point. Both are set to null
        // together when the last sink is removed, so a later add calls Init again and finds a
        // fresh connection point.
        m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        ///   Adds a __xnDialogs_WMCommandEventHandler to the event
        ///   <see cref="__xnDialogs_Event.WMCommand"/>.
        /// </summary>
        /// <param name="value">
        ///   Delegate to add to this event's subscription list.
        /// </param>
        public void add_WMCommand(__xnDialogs_WMCommandEventHandler value)
        {
            // Locking on this serializes every add and remove across all seven events. They share
            // one connection point and one sink list, so each change must complete before the next
            // starts.
            lock (this)
            {
                // This is null before the first subscription and again after the last one is
                // removed. Either way, the next add has to look up the connection point again.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // Each subscription gets its own sink and cookie. If the same delegate is added
                // twice, it is advised twice and runs twice per event until it is removed twice.
                __xnDialogs_SinkHelper tmpSink = new __xnDialogs_SinkHelper();
                int tmpCookie;
                // Advise runs before the sink is stored. If it throws, the list is left unchanged
                // and no cookie is recorded.
                m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
                tmpSink.m_dwCookie = tmpCookie;
                // The delegate is assigned after Advise. An event raised in that short gap finds a
                // null delegate and is dropped. A null value is advised too, but it is never
                // invoked and no remove call can match it.
                tmpSink.m_WMCommandDelegate = value;
                this.m_aEventSinkHelpers.Add(tmpSink);
            }
        }

        /// <summary>
        ///   Removes a __xnDialogs_WMCommandEventHandler to the event
        ///   <see cref="__xnDialogs_Event.WMCommand"/>.
        /// </summary>
        /// <param name="value">
        ///   Delegate to remove from this event's subscription list.
        /// </param>
        public void remove_WMCommand(__xnDialogs_WMCommandEventHandler value)
        {
            // This shares the add lock, so the list cannot change between the count read here and
            // the RemoveAt below.
            lock (this)
            {
                // A null list means nothing is subscribed, or everything was already removed.
                // Removing then does nothing.
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }

                // The count is taken before RemoveAt. The loop returns right after the one
                // removal, so the index shift it causes never affects iteration.
                int tmpCount = m_aEventSinkHelpers.Count;
                for (int i = 0;  i < tmpCount;  i ++)
                {
                    __xnDialogs_SinkHelper tmpSink = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[i];
                    // Delegate Equals compares target and method, so a new delegate for the same
                    // method and instance matches. Only the first matching sink is removed. Sinks
                    // that serve other events hold null here and are skipped.
                    if ((tmpSink.m_WMCommandDelegate != null) && (tmpSink.m_WMCommandDelegate.Equals(value)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // The cookie from Advise identifies this sink to the source. After
                        // Unadvise, the source stops calling it.
                        m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                        // A count of one before removal means the list is now empty. The
                        // connection point is released and both fields are set to null, which
                        // returns the provider to its state before the first add.
                        if (tmpCount <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers  = null;
                        }
                        return;
                    }
                }
            }
        }

        /// <summary>
        ///   Adds a __xnDialogs_InitDialogEventHandler to the event
        ///   <see cref="__xnDialogs_Event.InitDialog"/>.
        /// </summary>
        /// <param name="value">
        ///   Delegate to add to this event's subscription list.
        /// </param>
        public void add_InitDialog(__xnDialogs_InitDialogEventHandler value)
        {
            // Same pattern as WMCommand: lock, lazy Init, one sink per delegate, Advise before
            // storing.
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                __xnDialogs_SinkHelper tmpSink = new __xnDialogs_SinkHelper();
                int tmpCookie;
                m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
                tmpSink.m_dwCookie = tmpCookie;
                tmpSink.m_InitDialogDelegate = value;
                this.m_aEventSinkHelpers.Add(tmpSink);
            }
        }

        /// <summary>
        ///   Removes a __xnDialogs_InitDialogEventHandler to the event
        ///   <see cref="__xnDialogs_Event.InitDialog"/>.
        /// </summary>
        /// <param name="value">
        ///   Delegate to remove from this event's subscription list.
        /// </param>
        public void remove_InitDialog(__xnDialogs_InitDialogEventHandler value)
        {
            // Same pattern as remove_WMCommand: first match only, and the connection point is torn
            // down when the last sink of any event goes.
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }

                int tmpCount = m_aEventSinkHelpers.Count;
                for (int i = 0;  i < tmpCount;  i ++)
                {
                    __xnDialogs_SinkHelper tmpSink = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[i];
                    if ((tmpSink.m_InitDialogDelegate != null) && (tmpSink.m_InitDialogDelegate.Equals(value)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                        if (tmpCount <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers  = null;
                        }
                        return;
                    }
                }
            }
        }

        /// <summary>
        ///   Adds a __xnDialogs_FileChangeEventHandler to the event
        ///   <see cref="__xnDialogs_Event.FileChange"/>.
        /// </summary>
        /// <param name="value">
        ///   Delegate to add to this event's subscription list.
        /// </param>
        public void add_FileChange(__xnDialogs_FileChangeEventHandler value)
        {
            // Each sink carries only the FileChange delegate. The other six fields stay null, so
            // this sink forwards nothing else.
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                __xnDialogs_SinkHelper tmpSink = new __xnDialogs_SinkHelper();
                int tmpCookie;
                m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
                tmpSink.m_dwCookie = tmpCookie;
                tmpSink.m_FileChangeDelegate = value;
                this.m_aEventSinkHelpers.Add(tmpSink);
            }
        }

        /// <summary>
        ///   Removes a __xnDialogs_FileChangeEventHandler to the event
        ///   <see cref="__xnDialogs_Event.FileChange"/>.
        /// </summary>
        /// <param name="value">
        ///   Delegate to remove from this event's subscription list.
        /// </param>
        public void remove_FileChange(__xnDialogs_FileChangeEventHandler value)
        {
            // Removal matches only on the FileChange field. A delegate registered for another
            // event with the same signature is not touched.
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }

                int tmpCount = m_aEventSinkHelpers.Count;
                for (int i = 0;  i < tmpCount;  i ++)
                {
                    __xnDialogs_SinkHelper tmpSink = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[i];
                    if ((tmpSink.m_FileChangeDelegate != null) && (tmpSink.m_FileChangeDelegate.Equals(value)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                        if (tmpCount <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers  = null;
                        }
                        return;
                    }
                }
            }
        }

        /// <summary>
        ///   Adds a __xnDialogs_FolderChangeEventHandler to the event
        ///   <see cref="__xnDialogs_Event.FolderChange"/>.
        /// </summary>
        /// <param name="value">
        ///   Delegate to add to this event's subscription list.
        /// </param>
        public void add_FolderChange(__xnDialogs_FolderChangeEventHandler value)
        {
            // Same pattern as the other adds. Every sink is advised on the one shared connection
            // point.
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                __xnDialogs_SinkHelper tmpSink = new __xnDialogs_SinkHelper();
                int tmpCookie;
                m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
                tmpSink.m_dwCookie = tmpCookie;
                tmpSink.m_FolderChangeDelegate = value;
                this.m_aEventSinkHelpers.Add(tmpSink);
            }
        }

        /// <summary>
        ///   Removes a __xnDialogs_FolderChangeEventHandler to the event
        ///   <see cref="__xnDialogs_Event.FolderChange"/>.
        /// </summary>
        /// <param name="value">
        ///   Delegate to remove from this event's subscription list.
        /// </param>
        public void remove_FolderChange(__xnDialogs_FolderChangeEventHandler value)
        {
            // Same pattern as the other removes. The empty check counts sinks of all events, not
            // just FolderChange.
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }

                int tmpCount = m_aEventSinkHelpers.Count;
                for (int i = 0;  i < tmpCount;  i ++)
                {
                    __xnDialogs_SinkHelper tmpSink = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[i];
                    if ((tmpSink.m_FolderChangeDelegate != null) && (tmpSink.m_FolderChangeDelegate.Equals(value)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                        if (tmpCount <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers  = null;
                        }
                        return;
                    }
                }
            }
        }

        /// <summary>
        ///   Adds a __xnDialogs_DialogOKEventHandler to the event
        ///   <see cref="__xnDialogs_Event.DialogOK"/>.
        /// </summary>
        /// <param name="value">
        ///   Delegate to add to this event's subscription list.
        /// </param>
        public void add_DialogOK(__xnDialogs_DialogOKEventHandler value)
        {
            // The handler receives bCancel by reference. Whatever the last handler that ran leaves
            // in it is what the source sees.
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                __xnDialogs_SinkHelper tmpSink = new __xnDialogs_SinkHelper();
                int tmpCookie;
                m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
                tmpSink.m_dwCookie = tmpCookie;
                tmpSink.m_DialogOKDelegate = value;
                this.m_aEventSinkHelpers.Add(tmpSink);
            }
        }

        /// <summary>
        ///   Removes a __xnDialogs_DialogOKEventHandler to the event
        ///   <see cref="__xnDialogs_Event.DialogOK"/>.
        /// </summary>
        /// <param name="value">
        ///   Delegate to remove from this event's subscription list.
        /// </param>
        public void remove_DialogOK(__xnDialogs_DialogOKEventHandler value)
        {
            // Same pattern as the other removes.
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }

                int tmpCount = m_aEventSinkHelpers.Count;
                for (int i = 0;  i < tmpCount;  i ++)
                {
                    __xnDialogs_SinkHelper tmpSink = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[i];
                    if ((tmpSink.m_DialogOKDelegate != null) && (tmpSink.m_DialogOKDelegate.Equals(value)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                        if (tmpCount <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers  = null;
                        }
                        return;
                    }
                }
            }
        }

        /// <summary>
        ///   Adds a __xnDialogs_TypeChangeEventHandler to the event
        ///   <see cref="__xnDialogs_Event.TypeChange"/>.
        /// </summary>
        /// <param name="value">
        ///   Delegate to add to this event's subscription list.
        /// </param>
        public void add_TypeChange(__xnDialogs_TypeChangeEventHandler value)
        {
            // Same pattern as the other adds.
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                __xnDialogs_SinkHelper tmpSink = new __xnDialogs_SinkHelper();
                int tmpCookie;
                m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
                tmpSink.m_dwCookie = tmpCookie;
                tmpSink.m_TypeChangeDelegate = value;
                this.m_aEventSinkHelpers.Add(tmpSink);
            }
        }

        /// <summary>
        ///   Removes a __xnDialogs_TypeChangeEventHandler to the event
        ///   <see cref="__xnDialogs_Event.TypeChange"/>.
        /// </summary>
        /// <param name="value">
        ///   Delegate to remove from this event's subscription list.
        /// </param>
        public void remove_TypeChange(__xnDialogs_TypeChangeEventHandler value)
        {
            // Same pattern as the other removes.
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }

                int tmpCount = m_aEventSinkHelpers.Count;
                for (int i = 0;  i < tmpCount;  i ++)
                {
                    __xnDialogs_SinkHelper tmpSink = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[i];
                    if ((tmpSink.m_TypeChangeDelegate != null) && (tmpSink.m_TypeChangeDelegate.Equals(value)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                        if (tmpCount <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers  = null;
                        }
                        return;
                    }
                }
            }
        }

        /// <summary>
        ///   Adds a __xnDialogs_DialogCloseEventHandler to the event
        ///   <see cref="__xnDialogs_Event.DialogClose"/>.
        /// </summary>
        /// <param name="value">
        ///   Delegate to add to this event's subscription list.
        /// </param>
        public void add_DialogClose(__xnDialogs_DialogCloseEventHandler value)
        {
            // Same pattern as the other adds. DialogClose takes no arguments.
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                __xnDialogs_SinkHelper tmpSink = new __xnDialogs_SinkHelper();
                int tmpCookie;
                m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
                tmpSink.m_dwCookie = tmpCookie;
                tmpSink.m_DialogCloseDelegate = value;
                this.m_aEventSinkHelpers.Add(tmpSink);
            }
        }

        /// <summary>
        ///   Removes a __xnDialogs_DialogCloseEventHandler to the event
        ///   <see cref="__xnDialogs_Event.DialogClose"/>.
        /// </summary>
        /// <param name="value">
        ///   Delegate to remove from this event's subscription list.
        /// </param>
        public void remove_DialogClose(__xnDialogs_DialogCloseEventHandler value)
        {
            // Same pattern as the other removes.
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }

                int tmpCount = m_aEventSinkHelpers.Count;
                for (int i = 0;  i < tmpCount;  i ++)
                {
                    __xnDialogs_SinkHelper tmpSink = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[i];
                    if ((tmpSink.m_DialogCloseDelegate != null) && (tmpSink.m_DialogCloseDelegate.Equals(value)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                        if (tmpCount <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers  = null;
                        }
                        return;
                    }
                }
            }
        }

        /// <summary>
        ///   Construct a new instance.
        /// </summary>
        public __xnDialogs_EventProvider(object container)
        {
            // The cast throws InvalidCastException here if the object is not a connection point
            // container. No connection point is looked up until the first add.
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            // Stops the GC from calling the finalizer again, since it was already run just above.
            System.GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    /// Several members share values: HELP_CONTENTS and HELP_INDEX are both 3, and
    /// HELP_SETCONTENTS and HELP_SETINDEX are both 5. ToString and Enum.GetName may return
    /// either name for those values.
    /// </summary>
    [Guid("6E93F54C-E69E-477C-9C7C-F2D413584FED")]
    public enum EShowHelpCommands
    {

        HELP_COMMAND = 258,

        HELP_CONTENTS = 3,

        HELP_CONTEXT = 1,

        HELP_CONTEXTPOPUP = 8,

        HELP_FORCEFILE = 9,

        HELP_HELPONHELP = 4,

        HELP_INDEX = 3,

        HELP_KEY = 257,

        HELP_MULTIKEY = 513,

        HELP_PARTIALKEY = 261,

        HELP_QUIT = 2,

        HELP_SETCONTENTS = 5,

        HELP_SETINDEX = 5,

        HELP_SETWINPOS = 515,

        HELP_FINDER = 11,
    }

    /// <summary>
    /// SW_MAXIMIZE and SW_SHOWMAXIMIZED are both 3, so those two values cannot be told apart
    /// after conversion.
    /// </summary>
    [Guid("1C63363A-C849-46A5-A7ED-43FA846156CE")]
    public enum EShowHelpWindowPos
    {

        SW_HIDE = 0,

        SW_MAXIMIZE = 3,

        SW_MINIMIZE = 6,

        SW_SHOW = 5,

        SW_SHOWMAXIMIZED = 3,

        SW_SHOWMINIMIZED = 2,

        SW_SHOWMINNOACTIVE = 7,

        SW_SHOWNA = 8,

        SW_SHOWNOACTIVATE = 4,

        SW_SHOWNORMAL = 1,
    }

    /// <summary>
    /// The numbers are the values exchanged with the COM component, so members must not be
    /// renumbered or reordered.
    /// </summary>
    [Guid("BEE29DF2-1C64-4032-B016-0C5FD1356B8A")]
    public enum EncodeFolding
    {

        efCrLf = 0,

        efLf = 1,

        efNoFolding = 2,
    }

    /// <summary>
    /// The values are exchanged with the COM component as they stand, so members must not be
    /// renumbered.
    /// </summary>
    [Guid("C7A3F55D-8E7D-4F82-A7AB-DFA91DD963AE")]
    public enum EncDecFormat
    {

        edfBase64 = 0,

        edfHex = 1,

        edfHexAscii = 2,

        edfHexAddr = 3,

        edfHexAsciiAddr = 4,

        edfHexRaw = 5,
    }

    /// <summary>
    ///   Event interface of the dialogs component.
    /// </summary>
    /// <remarks>
    /// The DispIds must match those the source raises, because events are dispatched by DispId,
    /// not by name. The sink helper implements this interface, so a signature change here must
    /// also change the matching handler delegate and sink method.
    /// </remarks>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("D6B71E03-5A33-4441-9260-5A4DF19B5374")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface __xnDialogs
    {
        [PreserveSig]
        [DispId(1)]
        void WMCommand([In] int hDlg, [In, Out] ref int wParam, [In, Out] ref int lParam);

        [PreserveSig]
        [DispId(2)]
        void InitDialog([In] int hDlg);

        [PreserveSig]
        [DispId(3)]
        void FileChange([In] int hDlg);

        [PreserveSig]
        [DispId(4)]
        void FolderChange([In] int hDlg);

        /// <summary>
        /// bCancel is in/out, so a change made by a handler is sent back to the source.
        /// </summary>
        [PreserveSig]
        [DispId(5)]
        void DialogOK([In, Out] ref bool bCancel);

        [PreserveSig]
        [DispId(6)]
        void TypeChange([In] int hDlg);

        [PreserveSig]
        [DispId(7)]
        void DialogClose();
    }

    /// <summary>
    ///   Delegate declaration.
    /// </summary>
    /// <param name="bCancel">
    ///   Mapped from primary interop signature.
    /// </param>
    [ComVisible(false)]
    public delegate void __xnDialogs_DialogOKEventHandler([In, Out] ref bool bCancel);

    /// <summary>
    ///   Delegate declaration.
    /// </summary>
    [ComVisible(false)]
    public delegate void __xnDialogs_DialogCloseEventHandler();

    /// <summary>
    ///   Delegate declaration.
    /// </summary>
    /// <param name="hDlg">
    ///   Mapped from primary interop signature.
    /// </param>
    [ComVisible(false)]
    public delegate void __xnDialogs_InitDialogEventHandler([In] int hDlg);

    /// <summary>
    ///   Delegate declaration.
    /// </summary>
    /// <param name="hDlg">
    ///   Mapped from primary interop signature.
    /// </param>
    /// <param name="wParam">
    ///   Mapped from primary interop signature.
    /// </param>
    /// <param name="lParam">
    ///   Mapped from primary interop signature.
    /// </param>
    [ComVisible(false)]
    public delegate void __xnDialogs_WMCommandEventHandler([In] int hDlg, [In, Out] ref int wParam, [In, Out] ref int lParam);

    /// <summary>
    ///   Delegate declaration.
    /// </summary>
    /// <param name="hDlg">
    ///   Mapped from primary interop signature.
    /// </param>
    [ComVisible(false)]
    public delegate void __xnDialogs_FolderChangeEventHandler([In] int hDlg);

    /// <summary>
    ///   Delegate declaration.
    /// </summary>
    /// <param name="hDlg">
    ///   Mapped from primary interop signature.
    /// </param>
    [ComVisible(false)]
    public delegate void __xnDialogs_TypeChangeEventHandler([In] int hDlg);

    /// <summary>
    ///   Delegate declaration.
    /// </summary>
    /// <param name="hDlg">
    ///   Mapped from primary interop signature.
    /// </param>
    [ComVisible(false)]
    public delegate void __xnDialogs_FileChangeEventHandler([In] int hDlg);

}
