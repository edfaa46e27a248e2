using System;
using System.Runtime.InteropServices;
using ConceptComTimeSurvey;
using Stubs;
using WelraVan;
using Xunit;

public class EventTests
{
    /// <summary>What the runtime does when a COM object is cast to an event interface.</summary>
    static T Connect<T>(object source)
    {
        var attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(T), typeof(ComEventInterfaceAttribute));
        return (T)Activator.CreateInstance(attribute.EventProvider, source);
    }

    [Fact]
    public void ChangeRilRightReachesEachSubscriptionUntilDispose()
    {
        var source = new ComEventSource(typeof(__cptTimeSurveyQty));
        var events = Connect<__cptTimeSurveyQty_Event>(source);
        int calls = 0;
        __cptTimeSurveyQty_ChangeRilRightEventHandler handler = () => calls++;

        events.ChangeRilRight += handler;
        events.ChangeRilRight += handler;
        source.Raise(typeof(__cptTimeSurveyQty), "ChangeRilRight");
        Assert.Equal(2, calls);

        events.ChangeRilRight -= handler;
        source.Raise(typeof(__cptTimeSurveyQty), "ChangeRilRight");
        Assert.Equal(3, calls);

        ((IDisposable)events).Dispose();
        source.Raise(typeof(__cptTimeSurveyQty), "ChangeRilRight");
        Assert.Equal(3, calls);
    }

    [Fact]
    public void OnTimerReachesEachSubscriptionUntilDispose()
    {
        var source = new ComEventSource(typeof(__xnTimer));
        var events = Connect<__xnTimer_Event>(source);
        int calls = 0;
        __xnTimer_OnTimerEventHandler handler = () => calls++;

        events.OnTimer += handler;
        events.OnTimer += handler;
        source.Raise(typeof(__xnTimer), "OnTimer");
        Assert.Equal(2, calls);

        events.OnTimer -= handler;
        source.Raise(typeof(__xnTimer), "OnTimer");
        Assert.Equal(3, calls);

        ((IDisposable)events).Dispose();
        source.Raise(typeof(__xnTimer), "OnTimer");
        Assert.Equal(3, calls);
    }

    [Fact]
    public void DialogEventsReachOnlyTheirOwnHandlerAndReturnByRefValues()
    {
        var source = new ComEventSource(typeof(__xnDialogs));
        var events = Connect<__xnDialogs_Event>(source);
        string got = "";
        events.WMCommand += (int hDlg, ref int wParam, ref int lParam) => { got += "WMCommand" + hDlg + wParam + lParam + " "; wParam = 7; lParam = 8; };
        events.InitDialog += hDlg => got += "InitDialog" + hDlg + " ";
        events.FileChange += hDlg => got += "FileChange" + hDlg + " ";
        events.FolderChange += hDlg => got += "FolderChange" + hDlg + " ";
        events.DialogOK += (ref bool bCancel) => { got += "DialogOK" + bCancel + " "; bCancel = true; };
        events.TypeChange += hDlg => got += "TypeChange" + hDlg + " ";
        events.DialogClose += () => got += "DialogClose ";

        var wmCommand = new object[] { 1, 2, 3 };
        source.Raise(typeof(__xnDialogs), "WMCommand", wmCommand);
        Assert.Equal("WMCommand123 ", got);
        Assert.Equal(new object[] { 1, 7, 8 }, wmCommand);

        var dialogOK = new object[] { false };
        source.Raise(typeof(__xnDialogs), "DialogOK", dialogOK);
        Assert.True((bool)dialogOK[0]);

        got = "";
        source.Raise(typeof(__xnDialogs), "InitDialog", 4);
        source.Raise(typeof(__xnDialogs), "FileChange", 5);
        source.Raise(typeof(__xnDialogs), "FolderChange", 6);
        source.Raise(typeof(__xnDialogs), "TypeChange", 9);
        source.Raise(typeof(__xnDialogs), "DialogClose");
        Assert.Equal("InitDialog4 FileChange5 FolderChange6 TypeChange9 DialogClose ", got);

        ((IDisposable)events).Dispose();
        got = "";
        source.Raise(typeof(__xnDialogs), "WMCommand", wmCommand);
        source.Raise(typeof(__xnDialogs), "DialogClose");
        Assert.Equal("", got);
    }

    [Fact]
    public void AddFailsWhereTheSourceHasNoConnectionPoint()
    {
        var source = new ComEventSource();
        var quantity = Connect<__cptTimeSurveyQty_Event>(source);
        __cptTimeSurveyQty_ChangeRilRightEventHandler change = () => { };
        var error = Assert.Throws<COMException>(() => quantity.ChangeRilRight += change);
        Assert.Equal(unchecked((int)0x80040200), error.ErrorCode);
        quantity.ChangeRilRight -= change;
        ((IDisposable)quantity).Dispose();

        var dialogs = Connect<__xnDialogs_Event>(source);
        __xnDialogs_DialogCloseEventHandler close = () => { };
        error = Assert.Throws<COMException>(() => dialogs.DialogClose += close);
        Assert.Equal(unchecked((int)0x80040200), error.ErrorCode);
        dialogs.DialogClose -= close;
        ((IDisposable)dialogs).Dispose();
    }

    [Fact]
    public void RemoveDropsOnlyTheMatchingHandler()
    {
        var source = new ComEventSource(typeof(__cptTimeSurveyQty), typeof(__xnTimer));
        var quantity = Connect<__cptTimeSurveyQty_Event>(source);
        var timer = Connect<__xnTimer_Event>(source);
        int kept = 0, removed = 0;
        __cptTimeSurveyQty_ChangeRilRightEventHandler removedChange = () => removed++;
        __xnTimer_OnTimerEventHandler removedTick = () => removed++;
        quantity.ChangeRilRight += () => kept++;
        quantity.ChangeRilRight += removedChange;
        timer.OnTimer += () => kept++;
        timer.OnTimer += removedTick;

        quantity.ChangeRilRight -= () => { };
        timer.OnTimer -= () => { };
        quantity.ChangeRilRight -= removedChange;
        timer.OnTimer -= removedTick;
        source.Raise(typeof(__cptTimeSurveyQty), "ChangeRilRight");
        source.Raise(typeof(__xnTimer), "OnTimer");
        Assert.Equal(2, kept);
        Assert.Equal(0, removed);
        ((IDisposable)quantity).Dispose();
        ((IDisposable)timer).Dispose();
    }
}
