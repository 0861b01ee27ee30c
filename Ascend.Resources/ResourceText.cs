using System;
using System.Resources;
using System.Reflection;

namespace Ascend.Resources
{
    /// <summary>
    /// This class is used instead of putting strings in every other Attribute classe's constructor.
    /// </summary>
    public static class ResourceText
    {
        /// <summary>
        /// This method read strings from a locale file.
        /// </summary>
        /// <param name="value">
        /// The source string
        /// </param>
        /// <returns>
        /// The localized form of the string.
        /// </returns>
        public static string GetLocalizedString(string value)
        {
            // A new ResourceManager is built on every call; the lookup uses the current UI culture
            // and the resource named "Ascend.Resources.DefaultResource" in this assembly.
            ResourceManager manager = new ResourceManager("Ascend.Resources.DefaultResource", Assembly.GetExecutingAssembly());

            return manager.GetString(value);

        }    
    }
    /// <summary>
    /// This class is used for localizing Description Attribute.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = true)]
    public sealed class ResourceDescriptionAttribute : System.ComponentModel.DescriptionAttribute
    {
        private bool _localized = false;
        /// <summary>
        /// This method localized DescriptionAttribute Object.
        /// </summary>
        public override string Description
        {
            get
            {                
                if (_localized == false)
                {                    
                    // The flag is set before the lookup, so a failed lookup (for example a missing
                    // resource) is not retried on later reads.
                    _localized = true;
                    ResourceManager manager = new ResourceManager("Ascend.Resources.DefaultResource", Assembly.GetExecutingAssembly());
                    // The stored value is overwritten with its translation, so the lookup runs at
                    // most once per attribute; GetString returns null when the key is absent.
                    this.DescriptionValue = manager.GetString(this.DescriptionValue);
                }
                return base.Description;
            }

        }
        /// <summary>
        /// The argument is the resource key, not the text shown; it becomes the description on
        /// first read.
        /// </summary>
        public  ResourceDescriptionAttribute(string description) : base(description) { }     
    }
   /// <summary>
   /// This class is used for localizing DisplayName Attribute.
   /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = true)]
    public sealed class ResourceDisplayNameAttribute : System.ComponentModel.DisplayNameAttribute
    {
        private bool _localized = false;
        /// <summary>
        /// This method localized DisplayNameAttribute Object.
        /// </summary>
        public override string DisplayName
        {
            get
            {
                if (_localized == false)
                {
                    _localized = true;
                    ResourceManager manager = new ResourceManager("Ascend.Resources.DefaultResource", Assembly.GetExecutingAssembly());
                    // As with the description, the key is replaced by its translation and the
                    // lookup is not repeated; a missing key leaves the display name null.
                    this.DisplayNameValue = manager.GetString(this.DisplayNameValue);
                }
                return base.DisplayName;
            }

        }
        public  ResourceDisplayNameAttribute(string displayName) : base(displayName) { }     
    }
}
