/*
 * Declares a disposable workbook session that exposes its host, an active flag, a state, a wait
 * handle, a policy store, a transport and per-channel connection slots. It also covers Begin,
 * Complete and Flush calls, naming, attaching and detaching SshMessage objects, and waits on a
 * handle with or without a TimeSpan timeout.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

internal interface IWorkbook : IDisposable
{
    ISessionInfo GetHost();
    bool IsActive();
    ou GetState();
    WaitHandle GetWaitHandle();
    void Begin();
    IPolicyStore GetPolicy();
    ISocketTransport GetTransport();
    IPeerConnection GetSlot(uint channelId, uint initialSize, uint maxSize);
    void Complete();
    void Flush();

    void SetName(string name);
    void Attach(SshMessage message);
    bool TryDetach(SshMessage message);
    void SetTitle(string title);
    void WaitFor(WaitHandle waitHandle);
    void WaitFor(WaitHandle waitHandle, TimeSpan timeout);

    /// <summary>
    /// Each event is an Add and Remove method pair taking an EventHandler, not a C# event; 14 of
    /// the 17 pairs wrap their arguments in xi of a per-event type.
    /// </summary>
    void AddSelectionChanged(EventHandler<xi<afz>> handler);
    void RemoveSelectionChanged(EventHandler<xi<afz>> handler);

    void AddRecalculated(EventHandler<xi<ob>> handler);
    void RemoveRecalculated(EventHandler<xi<ob>> handler);

    void AddActivated(EventHandler<xi<ir>> handler);
    void RemoveActivated(EventHandler<xi<ir>> handler);

    void AddDataChanged(EventHandler<xi<tj>> handler);
    void RemoveDataChanged(EventHandler<xi<tj>> handler);

    void AddDeactivated(EventHandler<xi<alx>> handler);
    void RemoveDeactivated(EventHandler<xi<alx>> handler);

    void AddOpened(EventHandler<xi<rf>> handler);
    void RemoveOpened(EventHandler<xi<rf>> handler);

    void AddSaved(EventHandler<xi<ql>> handler);
    void RemoveSaved(EventHandler<xi<ql>> handler);

    void AddClosed(EventHandler<xi<adi>> handler);
    void RemoveClosed(EventHandler<xi<adi>> handler);

    void AddResized(EventHandler<xi<ajz>> handler);
    void RemoveResized(EventHandler<xi<ajz>> handler);

    void AddPrinted(EventHandler<xi<mp>> handler);
    void RemovePrinted(EventHandler<xi<mp>> handler);

    void AddRenamed(EventHandler<xi<ayd>> handler);
    void RemoveRenamed(EventHandler<xi<ayd>> handler);

    /// <summary>
    /// Idle, Updated and ProgressChanged are the three pairs whose arguments are not wrapped in xi.
    /// </summary>
    void AddIdle(EventHandler<System.EventArgs> handler);
    void RemoveIdle(EventHandler<System.EventArgs> handler);

    /// <summary>
    /// Updated uses the same wz argument type as ISocketTransport's status handlers, and
    /// ProgressChanged uses the same ResponseWriter type as IDigestSource.
    /// </summary>
    void AddUpdated(EventHandler<wz> handler);
    void RemoveUpdated(EventHandler<wz> handler);

    void AddProgressChanged(EventHandler<ResponseWriter> handler);
    void RemoveProgressChanged(EventHandler<ResponseWriter> handler);

    void AddLoaded(EventHandler<xi<anp>> handler);
    void RemoveLoaded(EventHandler<xi<anp>> handler);

    void AddFocused(EventHandler<xi<tn>> handler);
    void RemoveFocused(EventHandler<xi<tn>> handler);

    /// <summary>
    /// Selected carries xi&lt;avx&gt;, the argument type that IProviderHost.Connect accepts, so
    /// Connect converts directly to a handler for this event.
    /// </summary>
    void AddSelected(EventHandler<xi<avx>> handler);
    void RemoveSelected(EventHandler<xi<avx>> handler);
}
