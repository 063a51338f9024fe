using System;
using System.IO;

using DesignByContract;

using Ixrorio.AppAndViews.Interfaces;

namespace Ixrorio.GUI
{
    /// <summary>
    /// The RecentFileButtonItem is the interaction point with the 'Open Last' facility.
    /// </summary>
    /// <threadsafe>No.</threadsafe>
    public class RecentFileButtonItem : DevComponents.DotNetBar.ButtonItem
    {
        #region Constructors
        /// <summary>
        /// Basic constructor.
        /// </summary>
        /// <param name="path">The path for the recent file.</param>
        /// <param name="index">The index we are being added at.</param>
        /// <param name="instance">Needed to interact with instances.</param>
        /// <required cref="path">A NonEmpty string</required>
        /// <required cref="instance">Not null.</required>
        public RecentFileButtonItem(string path, int index, IInstanceServices instance)
        {
            // The path must be non-empty and instance non-null. These are checked once here
            // because the click handler relies on both.
            DBC.RequireNonEmpty(path);
            DBC.Require(instance != null);

            _path    = path;
            Instance = instance;

            // The ampersand makes the index the menu access key. Index 3 with a file named
            // notes.txt gives " &3  notes.txt". With an index of 10 or more, only its first digit
            // becomes the key.
            this.Text  = " &" + index.ToString() + "  " + Path.GetFileName(path);
            this.Click += new EventHandler(RecentFileButtonItem_Click);
        }
        #endregion
        #region Event Handlers
        /// <summary>
        /// Opens the appropriate file if file still exists, otherwise does a soft fail.
        /// </summary>
        /// <param name="sender">unneeded.</param>
        /// <param name="e">unneeded.</param>
        private void RecentFileButtonItem_Click(object sender, EventArgs e)
        {
            // A file that no longer exists, or that File.Exists cannot see, is ignored without any
            // message.
            if (File.Exists(_path))
            {
                Instance.InteractiveOpen(_path, false);
            }
        }
        #endregion
        #region Private Fields
        /// <summary>The path.</summary>
        readonly private string _path;

        /// <summary>The content instance.</summary>
        readonly private IInstance Instance;
        #endregion
    }
}
