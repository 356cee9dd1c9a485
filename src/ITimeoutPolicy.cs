/*
 * Declares a settable timeout and callback, plus waiting for a given span and cancelling.
 */
using System;

internal interface ITimeoutPolicy
{
    TimeSpan GetTimeout();
    void SetTimeout(TimeSpan timeout);
    Action GetCallback();
    void SetCallback(Action callback);
    void Wait(TimeSpan timeout);
    void Cancel();
}
