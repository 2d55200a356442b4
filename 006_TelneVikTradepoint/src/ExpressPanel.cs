/*
 * A touch panel of goods buttons and folders, drawn into a scrolling flow panel. The buttons of
 * each level are a JSON list of Shortcut read from a named setting. The folders stack holds the
 * path of opened folders, and its top selects which setting is read and written. ShowShortcuts
 * rebuilds all buttons from the shortcuts list: a touch on a goods button raises ShortcutClicked,
 * and a touch on a folder opens it. In settings mode a touch opens the edit dialog instead, an
 * extra "+" button adds an entry, and each edit saves the current level back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using TelneVik.Framework;
using TelneVik.Framework.Configuration;
using Shortcut = TelneVik.Data.Shortcut;

namespace TelneVik.Tradepoint
{
    public delegate void ShortcutClickedEventHandler(Shortcut shortcut);

    /// <summary>
    /// The express panel: buttons of goods the cashier adds with one touch, and folders of such
    /// buttons. The buttons of the top level and of each folder are kept as JSON in the named
    /// setting "ExpressPanel" ("ExpressPanel.&lt;folder&gt;"). In settings mode a touch edits a
    /// button (ExpressPanelShortcutSettingsForm) and "+" adds one.
    /// </summary>
    public class ExpressPanel : XtraUserControl
    {
        private const string SettingId = "ExpressPanel";
        private const int ButtonWidth = 130;
        private const int ButtonHeight = 80;

        private readonly FlowLayoutPanel panel;
        /// <summary>
        /// Holds the path of opened folders, innermost on top; it is empty at the top level.
        /// </summary>
        private readonly Stack<Shortcut> folders = new Stack<Shortcut>();
        private List<Shortcut> shortcuts = new List<Shortcut>();
        private bool settingsMode;

        public event ShortcutClickedEventHandler ShortcutClicked;

        public ExpressPanel()
        {
            panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
            Controls.Add(panel);
        }

        private Shortcut CurrentFolder => folders.Count > 0 ? folders.Peek() : null;

        private static string GetSettingId(Shortcut folder)
        {
            // The key depends only on the folder's name, not on its parent. For example, a folder
            // named Drinks is stored under ExpressPanel.Drinks at any depth.
            return folder == null ? SettingId : SettingId + "." + folder.Name;
        }

        /// <summary>
        /// Shows the buttons of a folder; null is the top level.
        /// </summary>
        public void LoadShortcutsFromDatabase(Shortcut folder)
        {
            // Null resets the path. A folder is pushed only when it is not already on top, so
            // reloading the parent after a back step does not push it again.
            if (folder == null)
                folders.Clear();
            else if (CurrentFolder != folder)
                folders.Push(folder);

            try
            {
                var json = SettingManager.LoadSettingValue(GetSettingId(folder));
                // An empty setting, a JSON null or a read failure all give an empty level.
                shortcuts = string.IsNullOrWhiteSpace(json) ? new List<Shortcut>() : JsonConvert.DeserializeObject<List<Shortcut>>(json) ?? new List<Shortcut>();
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
                shortcuts = new List<Shortcut>();
            }

            ShowShortcuts();
        }

        public void OnSettingsMode()
        {
            settingsMode = true;
            ShowShortcuts();
        }

        public void OffSettingsMode()
        {
            settingsMode = false;
            ShowShortcuts();
        }

        private void ShowShortcuts()
        {
            panel.SuspendLayout();
            // The controls are copied to a list first, because disposing a child removes it from
            // the collection being walked.
            foreach (Control control in panel.Controls.Cast<Control>().ToList())
                control.Dispose();
            panel.Controls.Clear();

            // The back button pops the open folder and reloads the new top, or the top level once
            // the stack is empty.
            if (CurrentFolder != null)
                AddButton("◄ " + CurrentFolder.Name, Color.Empty, 1, null, (s, e) => { folders.Pop(); LoadShortcutsFromDatabase(CurrentFolder); });

            var productNames = GetProductNames();
            foreach (var shortcut in shortcuts)
            {
                var item = shortcut;
                string caption;
                // The caption is the product's name from the database, else the button's own Name,
                // else its Barcode. Folders never use the product name.
                if (item.IsContainer || !item.ProductID.HasValue || !productNames.TryGetValue(item.ProductID.Value, out caption))
                    caption = !string.IsNullOrWhiteSpace(item.Name) ? item.Name : item.Barcode;

                var backColor = string.IsNullOrWhiteSpace(item.BackColor) ? Color.Empty : ColorTranslator.FromHtml(item.BackColor);
                // A missing WidthZoom counts as 1, and folder captions are shown in brackets.
                AddButton(item.IsContainer ? "[" + caption + "]" : caption, backColor, item.WidthZoom ?? 1, item.IconBytes, (s, e) => OnShortcutClick(item));
            }

            if (settingsMode)
                AddButton("+", Color.Empty, 1, null, (s, e) => EditShortcut(null));

            panel.ResumeLayout();
        }

        private Dictionary<int, string> GetProductNames()
        {
            // One query fetches the names of all distinct products on this level. If it fails,
            // every button falls back to its own caption.
            var ids = shortcuts.Where(w => !w.IsContainer && w.ProductID.HasValue).Select(s => s.ProductID.Value).Distinct().ToList();
            if (ids.Count == 0)
                return new Dictionary<int, string>();

            try
            {
                using (var db = Program.GetDboDataContext())
                    return db.Products.Where(w => ids.Contains(w.ID)).ToDictionary(k => k.ID, v => v.Name);
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
                return new Dictionary<int, string>();
            }
        }

        private void AddButton(string caption, Color backColor, int widthZoom, byte[] iconBytes, EventHandler click)
        {
            // The width is a multiple of ButtonWidth: a zoom of 2 gives 260 pixels, and a zoom of
            // 0 or less gives 130.
            var button = new SimpleButton
            {
                Text = caption,
                Size = new Size(ButtonWidth * Math.Max(widthZoom, 1), ButtonHeight),
                Margin = new Padding(4)
            };
            button.Appearance.Font = new Font("Tahoma", 11F, FontStyle.Bold);
            if (backColor != Color.Empty)
                button.Appearance.BackColor = backColor;
            if (iconBytes != null)
            {
                try
                {
                    // An icon that cannot be read as an image is logged, and the button is shown
                    // without it.
                    button.ImageOptions.Image = Image.FromStream(new MemoryStream(iconBytes));
                }
                catch (Exception ex)
                {
                    Logger.LogException(ex);
                }
            }
            button.Click += click;
            panel.Controls.Add(button);
        }

        private void OnShortcutClick(Shortcut shortcut)
        {
            if (settingsMode)
            {
                EditShortcut(shortcut);
                return;
            }

            if (shortcut.IsContainer)
                LoadShortcutsFromDatabase(shortcut);
            else
                ShortcutClicked?.Invoke(shortcut);
        }

        /// <summary>
        /// Edits a button, or adds one for null; a folder opens after it is saved.
        /// </summary>
        private void EditShortcut(Shortcut shortcut)
        {
            // A new entry starts white with zoom 1. An existing entry is passed as itself, so the
            // list already holds the object the dialog works on.
            var edited = shortcut ?? new Shortcut { BackColor = ColorTranslator.ToHtml(Color.White), WidthZoom = 1 };
            var oldName = edited.Name;
            using (var form = new ExpressPanelShortcutSettingsForm(edited))
            {
                var result = form.ShowDialog(this);
                // Abort deletes an existing entry. Abort on a new entry, like any result other
                // than OK, saves nothing.
                if (result == DialogResult.Abort && shortcut != null)
                {
                    shortcuts.Remove(shortcut);
                }
                else if (result == DialogResult.OK)
                {
                    // A new entry is appended at the end of the current level.
                    if (shortcut == null)
                        shortcuts.Add(edited);
                    // A renamed folder takes its buttons along.
                    else if (edited.IsContainer && !string.IsNullOrWhiteSpace(oldName) && oldName != edited.Name)
                        SettingManager.SaveSetting(GetSettingId(edited), SettingManager.LoadSettingValue(SettingId + "." + oldName));
                }
                else
                {
                    return;
                }
            }

            // The whole level is written back under the open folder's key. A saved folder that is
            // still listed is then opened and pushed onto the path.
            SettingManager.SaveSetting(GetSettingId(CurrentFolder), JsonConvert.SerializeObject(shortcuts));
            if (edited.IsContainer && shortcuts.Contains(edited))
                LoadShortcutsFromDatabase(edited);
            else
                ShowShortcuts();
        }
    }
}
