/*
 * Declares a session host that lists session factories, names a default one and handles Connect
 * events.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using Excel = Microsoft.Office.Interop.Excel;

internal interface IProviderHost : ISessionInfo
{
    void Connect(object sender, xi<avx> args);
    IList<ISessionFactory> GetProviders();
    ISessionFactory GetDefaultProvider();
}
