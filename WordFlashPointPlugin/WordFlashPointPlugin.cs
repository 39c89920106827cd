/*
 * Holds the add-in's entry points. ConvertDocument shows convertForm modally and disposes it once
 * it closes. getInstallFolder reads InstallFolder from a machine-wide registry key and returns
 * null when that key is absent.
 */
using System;
using Microsoft.Win32;

namespace WordFlashPoint
{
    // The add-in itself: Word calls ConvertDocument from the add-in's button.
    public class WordFlashPointPlugin
    {
        public void ConvertDocument()
        {
            using (convertForm convertDialog = new convertForm())
            {
                convertDialog.ShowDialog();
            }
        }

        public String getInstallFolder()
        {
            Object result = Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\ZendaVik\WordFlashPoint", "InstallFolder", null);
            return (String)result;
        }
    }
}
