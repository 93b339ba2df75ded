using System;

namespace C1.WPF
{
    /// <summary>
    /// Encapsulates an pair of <see cref="Anchor"/> enum values.
    /// Instances of this type is used to identify how two neighbouring elements should
    /// be joined / split etc.
    /// </summary>
    public struct AnchorMatching
    {
        /// <summary>
        /// Gets the anchor of the fixed element.
        /// </summary>
        public Anchor FixedElementAnchor { get; set; }
        /// <summary>
        /// Gets the anchor of the moveable element.
        /// </summary>
        public Anchor MoveableElementAnchor { get; set; }

        /// <summary>
        /// Determines whether two instances are "semantically" equal i.e.
        /// have the same <see cref="Anchor"/>s too.
        /// </summary>
        public override bool Equals(object obj)
        {
            // Any other object, including null, is not equal.
            if (!(obj is AnchorMatching))
                return false;
            var other = (AnchorMatching)obj;
            return other.FixedElementAnchor == this.FixedElementAnchor && other.MoveableElementAnchor == this.MoveableElementAnchor;
        }

        public override int GetHashCode()
        {
 	         // Both anchors feed the hash, so instances that Equals treats as equal always hash
 	         // alike.
 	         return this.FixedElementAnchor.GetHashCode() | this.MoveableElementAnchor.GetHashCode();
        }

        /// <summary>
        /// Both operators go through Equals, so ==, != and Equals never disagree.
        /// </summary>
        public static bool operator ==(AnchorMatching am1, AnchorMatching am2)
        {
            return am1.Equals(am2);
        }

        public static bool operator !=(AnchorMatching am1, AnchorMatching am2)
        {
            return !am1.Equals(am2);
        }
    }
}
