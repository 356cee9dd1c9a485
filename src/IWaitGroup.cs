/*
 * Declares a disposable counter with Begin and Complete and a ready check, plus waits on one, two
 * or an array of wait handles with an int timeout and helpers that return handle arrays.
 */
using System;
using System.Threading;

internal interface IWaitGroup : IDisposable
{
    int GetCount();
    bool IsReady();
    void Begin();
    void Complete();
    void WaitFor(WaitHandle waitHandle, int timeout);
    bool TryWaitFor(WaitHandle waitHandle, int timeout);
    int WaitAny(WaitHandle first, WaitHandle second, int timeout);
    int WaitAny(WaitHandle[] waitHandles, int timeout);
    WaitHandle[] GetHandles(WaitHandle[] waitHandles);
    WaitHandle[] GetHandles(WaitHandle first, WaitHandle second);
}
