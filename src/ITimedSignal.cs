/*
 * Declares a disposable signal that can be polled or waited on with a timeout.
 */
using System;

internal interface ITimedSignal : IDisposable
{
    bool IsSignaled();
    void Wait(bool value, TimeSpan timeout);
}
