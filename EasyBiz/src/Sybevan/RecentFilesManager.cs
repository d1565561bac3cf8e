/*
 * Keeps a list of file paths with the newest first, loads it once in the constructor and rewrites
 * it to disk on every RegisterFile call. UpdateMenu binds a menu item and rebuilds its entries
 * from the list. RegisterFile rebuilds that bound menu again, so the menu follows later changes
 * only after UpdateMenu has been called once.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Sybevan.UI
{
    public interface IRecentFilesManagerEventHandler
    {
        void OnRecentFileClick(string p_Path);
    }

    //**********************************************************************
    /// <summary>
    /// Keeps the files opened before, newest first, in a file of the user's application data
    /// folder, and shows them as entries of a menu.
    /// </summary>
    public class RecentFilesManager
    {
        IRecentFilesManagerEventHandler m_Handler;
        List<string> m_Files = new List<string>();
        ToolStripMenuItem m_Menu;
        /// <summary>
        /// Resolves to RecentFiles.txt in a folder named after the product, under the user's
        /// application data folder, with one path per line.
        /// </summary>
        string m_ListPath = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Application.ProductName), "RecentFiles.txt");

        //--------------------------------------------------------------------
        public RecentFilesManager(IRecentFilesManagerEventHandler p_Handler)
        {
            m_Handler = p_Handler;
            if (File.Exists(m_ListPath))
            {
                m_Files.AddRange(File.ReadAllLines(m_ListPath));
            }
        }

        //--------------------------------------------------------------------
        public void UpdateMenu(ToolStripMenuItem p_Menu)
        {
            m_Menu = p_Menu;
            m_Menu.DropDownItems.Clear();
            foreach (string i_Path in m_Files)
            {
                string l_Path = i_Path;
                // The copy made in each pass of the loop gives each click handler the path of its
                // own entry.
                m_Menu.DropDownItems.Add(l_Path, null, delegate { m_Handler.OnRecentFileClick(l_Path); });
            }
        }

        //--------------------------------------------------------------------
        public void RegisterFile(string p_Path)
        {
            m_Files.Remove(p_Path);
            // Remove then Insert moves a path that is already listed to the front: registering b
            // in [a, b, c] gives [b, a, c]. Paths match only as exact, case-sensitive strings.
            m_Files.Insert(0, p_Path);
            // The folder may not exist at the first save, and WriteAllLines cannot create it.
            Directory.CreateDirectory(Path.GetDirectoryName(m_ListPath));
            File.WriteAllLines(m_ListPath, m_Files.ToArray());
            if (m_Menu != null)
            {
                UpdateMenu(m_Menu);
            }
        }
    }
}
