/*
 * Collects the settings of an add/remove configuration tab through chained setter calls and turns
 * them into a TreeViewTabProviderWithAddRemove in Build. Each setter stores one value and returns
 * the same builder, so calls may come in any order and a repeated setter keeps only its last
 * value. Anything never set reaches Build as null, except the inner image, which starts with a
 * default pack URI.
 */
using Ac.Mui;
using LorreLia.CommonControls.UI.TreeConfiguration.Classes;
using Button = System.Windows.Controls.Button;
using System.Windows;
using System.Windows.Controls;
using LorreLia.Revit.FramingExtensions4D.Classes.CNC;
using LorreLia.Revit.FramingExtensions4D.Classes.Sheathing.Settings;
using LorreLia.Revit.FramingExtensions4D.Classes.Utils;
using LorreLia.Wpf.Extensions.EventsHandlers.WeakAction;
using LorreLia.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;

namespace LorreLia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class AddRemoveConfigurationTabBuilder
    {
        private string _tagName;
        private string _displayName;
        /// <summary>
        /// WPF pack URI into this assembly's resources, used as the inner image unless
        /// SetTabInnerImage replaces it; passing null there hands null on to the provider.
        /// </summary>
        private string _tabInnerImage = "pack://application:,,,/LorreLia.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\SidingNailing_Tab_2D.png";
        private bool _tabOutterImageVisible;
        private string _groupBoxDisplayName;
        private WeakAction<TreeViewTabProviderWithAddRemove> _addTabAction;
        private WeakAction<TreeViewTabProviderWithAddRemove> _removeTabAction;
        private object _dataContext;

        /// <summary>
        /// Starts a chain with a fresh builder whose fields hold only their initial values.
        /// </summary>
        public static AddRemoveConfigurationTabBuilder InitNew()
        {
            return new AddRemoveConfigurationTabBuilder();
        }

        public AddRemoveConfigurationTabBuilder SetTagName(string tagName)
        {
            this._tagName = tagName;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetDisplayName(string displayName)
        {
            this._displayName = displayName;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetTabInnerImage(string tabInnerImage)
        {
            this._tabInnerImage = tabInnerImage;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetAddTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
        {
            this._addTabAction = action;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetRemoveTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
        {
            this._removeTabAction = action;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetDataContext(object dataContext)
        {
            this._dataContext = dataContext;
            return this;
        }

        /// <summary>
        /// Creates a new provider on every call, giving the add and remove actions to its
        /// constructor and the rest through property initializers. No method here assigns the
        /// outer-image flag or the group box name, so they arrive as false and null. Several builds
        /// from one builder share the same Data object.
        /// </summary>
        public TreeViewTabProviderWithAddRemove Build()
        {
            return new TreeViewTabProviderWithAddRemove(_addTabAction, _removeTabAction)
            {
                TAG = _tagName,
                DisplayName = _displayName,
                TabInnerImage = _tabInnerImage,
                TabOutterImageVisible = _tabOutterImageVisible,
                GroupBoxDisplayName = _groupBoxDisplayName,
                Data = _dataContext
            };
        }
    }

}
