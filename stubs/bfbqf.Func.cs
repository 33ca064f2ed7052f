// Stand-in for the outside library bfbqf (namespace bfbqf.Func), which can't be had: the
// utilities that the login dialog calls, written from their callers.
using System;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;

namespace bfbqf.Func
{
    public class TUser
    {
        public string Username { get; set; }
        public string Type { get; set; }
        public DateTime Expire { get; set; }
    }

    /// <summary>The values that the program remembers, in the current user's registry.</summary>
    public static class Config
    {
        const string KeyName = @"Software\CYNELIX\AppLogin";

        public static string ReadReg(string name)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyName))
            {
                return (string)key.GetValue(name, "");
            }
        }

        public static void WriteReg(string name, string value)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyName))
            {
                key.SetValue(name, value);
            }
        }
    }

    public static class MsgBox
    {
        public static void ShowErrorBox(string text)
        {
            MessageBox.Show(text, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void ShowInfoBox(string text)
        {
            MessageBox.Show(text, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void ShowAppError()
        {
            ShowErrorBox("The application met an error.");
        }
    }

    public static class Hash
    {
        /// <summary>
        /// Called only on the program's own hidden literals. By this project's rule they stay
        /// hidden, so no working decoder is written: the text comes back unchanged.
        /// </summary>
        public static string Base64_Decoding(string text, Encoding encoding)
        {
            return text;
        }
    }

    public static class BinHash
    {
        public static string Base64_Encoding(string text, Encoding encoding)
        {
            return Convert.ToBase64String(encoding.GetBytes(text));
        }
    }

    public static class Datetime
    {
        /// <summary>The seconds from a to b.</summary>
        public static double DateTimeDiff(DateTime a, DateTime b)
        {
            return (b - a).TotalSeconds;
        }
    }

    public static class NetWork
    {
        /// <summary>Hands the URL to the desktop's opener.</summary>
        public static void OpenLink(object url)
        {
            Process.Start("xdg-open", Convert.ToString(url));
        }
    }
}
