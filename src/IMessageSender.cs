/*
 * Declares a disposable sender with a single Send method.
 */
using System;

internal interface IMessageSender : IDisposable
{
    void Send(alb message);
}
