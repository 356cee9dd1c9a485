/*
 * Declares a disposable transport with status-change subscription, a connected check, a port, and
 * connecting to a host and port over a given socket.
 */
using System;
using System.Net.Sockets;
using Excel = Microsoft.Office.Interop.Excel;

internal interface ISocketTransport : System.IDisposable
{
    void AddStatusChanged(System.EventHandler<wz> handler);
    void RemoveStatusChanged(System.EventHandler<wz> handler);
    bool IsConnected();
    uint GetPort();
    void Connect(string host, uint port, tu options, Socket socket);
    void Disconnect();
}
