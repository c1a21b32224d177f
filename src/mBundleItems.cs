using System;

namespace GameConstant
{
    /// <summary>
    /// One item of a shop bundle: what it is and how many.
    /// </summary>
    [Serializable]
    public class mBundleItems
    {
        /// <summary>
        /// Kinds of item a bundle can hold.
        /// </summary>
        public enum ItemType
        {
            none,
            bucks,
            goldBars,
            potion,
            spinToken
        }

        public ItemType itemType;
        public int value;
    }
}
