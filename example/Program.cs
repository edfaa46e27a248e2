using System;
using System.Runtime.InteropServices;
using ConceptComTimeSurvey;
using Stubs;
using WelraVan;

static class Program
{
    /// <summary>
    /// What the runtime does when a COM object is cast to an event interface: it creates the
    /// provider that the interface's ComEventInterface attribute names, over that object.
    /// </summary>
    static T Connect<T>(object source)
    {
        var attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(T), typeof(ComEventInterfaceAttribute));
        return (T)Activator.CreateInstance(attribute.EventProvider, source);
    }

    static void Main()
    {
        var quantitySource = new ComEventSource(typeof(__cptTimeSurveyQty));
        var quantity = Connect<__cptTimeSurveyQty_Event>(quantitySource);
        quantity.ChangeRilRight += () => Console.WriteLine("ChangeRilRight: the handler ran");
        quantitySource.Raise(typeof(__cptTimeSurveyQty), "ChangeRilRight");
        ((IDisposable)quantity).Dispose();

        var timerSource = new ComEventSource(typeof(__xnTimer));
        var timer = Connect<__xnTimer_Event>(timerSource);
        int firstTicks = 0, secondTicks = 0;
        __xnTimer_OnTimerEventHandler second = () => secondTicks++;
        timer.OnTimer += () => firstTicks++;
        timer.OnTimer += second;
        for (int tick = 0; tick < 3; tick++)
        {
            timerSource.Raise(typeof(__xnTimer), "OnTimer");
        }
        timer.OnTimer -= second;
        for (int tick = 0; tick < 2; tick++)
        {
            timerSource.Raise(typeof(__xnTimer), "OnTimer");
        }
        Console.WriteLine("OnTimer: 3 ticks, second handler removed, 2 ticks: first handler got {0}, second got {1}", firstTicks, secondTicks);
        ((IDisposable)timer).Dispose();

        var dialogsSource = new ComEventSource(typeof(__xnDialogs));
        var dialogs = Connect<__xnDialogs_Event>(dialogsSource);
        dialogs.WMCommand += (int hDlg, ref int wParam, ref int lParam) =>
        {
            Console.WriteLine("WMCommand: the handler got hDlg={0} wParam={1} lParam={2}, writes wParam=10 lParam=20", hDlg, wParam, lParam);
            wParam = 10;
            lParam = 20;
        };
        dialogs.DialogOK += (ref bool bCancel) =>
        {
            Console.WriteLine("DialogOK: the handler got bCancel={0}, sets it to True", bCancel);
            bCancel = true;
        };
        dialogs.FileChange += hDlg => Console.WriteLine("FileChange: the handler got hDlg={0}", hDlg);

        var wmCommand = new object[] { 100, 1, 2 };
        dialogsSource.Raise(typeof(__xnDialogs), "WMCommand", wmCommand);
        Console.WriteLine("WMCommand: back at the source wParam={0} lParam={1}", wmCommand[1], wmCommand[2]);
        var dialogOK = new object[] { false };
        dialogsSource.Raise(typeof(__xnDialogs), "DialogOK", dialogOK);
        Console.WriteLine("DialogOK: back at the source bCancel={0}", dialogOK[0]);
        dialogsSource.Raise(typeof(__xnDialogs), "FileChange", 100);
        ((IDisposable)dialogs).Dispose();
    }
}
