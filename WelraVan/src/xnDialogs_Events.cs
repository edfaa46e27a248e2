using System;
using System.Runtime.InteropServices;

namespace WelraVan
{
    /// <summary>
    ///   Managed event interface of <see cref="__xnDialogs"/>. Casting a
    ///   dialogs object to it creates the provider named here over it.
    /// </summary>
    [ComEventInterface(typeof(__xnDialogs), typeof(__xnDialogs_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __xnDialogs_Event
    {
        event __xnDialogs_WMCommandEventHandler WMCommand;

        event __xnDialogs_InitDialogEventHandler InitDialog;

        event __xnDialogs_FileChangeEventHandler FileChange;

        event __xnDialogs_FolderChangeEventHandler FolderChange;

        event __xnDialogs_DialogOKEventHandler DialogOK;

        event __xnDialogs_TypeChangeEventHandler TypeChange;

        event __xnDialogs_DialogCloseEventHandler DialogClose;
    }

    internal sealed partial class __xnDialogs_EventProvider
    {
        event __xnDialogs_WMCommandEventHandler __xnDialogs_Event.WMCommand
        {
            add { add_WMCommand(value); }
            remove { remove_WMCommand(value); }
        }

        event __xnDialogs_InitDialogEventHandler __xnDialogs_Event.InitDialog
        {
            add { add_InitDialog(value); }
            remove { remove_InitDialog(value); }
        }

        event __xnDialogs_FileChangeEventHandler __xnDialogs_Event.FileChange
        {
            add { add_FileChange(value); }
            remove { remove_FileChange(value); }
        }

        event __xnDialogs_FolderChangeEventHandler __xnDialogs_Event.FolderChange
        {
            add { add_FolderChange(value); }
            remove { remove_FolderChange(value); }
        }

        event __xnDialogs_DialogOKEventHandler __xnDialogs_Event.DialogOK
        {
            add { add_DialogOK(value); }
            remove { remove_DialogOK(value); }
        }

        event __xnDialogs_TypeChangeEventHandler __xnDialogs_Event.TypeChange
        {
            add { add_TypeChange(value); }
            remove { remove_TypeChange(value); }
        }

        event __xnDialogs_DialogCloseEventHandler __xnDialogs_Event.DialogClose
        {
            add { add_DialogClose(value); }
            remove { remove_DialogClose(value); }
        }

        /// <summary>
        ///   Unadvises every sink still listed and releases the
        ///   connection point. Run by the GC, or by Dispose.
        /// </summary>
        ~__xnDialogs_EventProvider()
        {
            lock (this)
            {
                try
                {
                    // Null until the first add: then nothing is advised.
                    if (m_ConnectionPoint != null)
                    {
                        foreach (__xnDialogs_SinkHelper tmpSink in m_aEventSinkHelpers)
                        {
                            m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                }
                catch (Exception)
                {
                    // A finalizer lets nothing out: a source that is gone fails Unadvise,
                    // and ReleaseComObject refuses an object that is not a COM object.
                }
            }
        }
    }
}
