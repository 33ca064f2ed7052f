/*
 * Starts the login program: sets up one TAppObject, then shows the login dialog modally with it.
 */
using System;
using CYNELIX.AppObject;

namespace CYNELIX.AppLogin
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            TAppObject appObject = new TAppObject();
            appObject.Init();
            new TAppLogin { DataObj = appObject }.ShowDialog();
        }
    }
}
