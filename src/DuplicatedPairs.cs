using System;
using System.Runtime.InteropServices;

namespace Obbemex.BelveTia
{
	/// <summary>
	/// This class represents reccurent pair of finger position.
	/// This class is used by object mismatchedDuplicatedPairs.
	/// </summary>
    [Serializable]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("F670F79F-E9E5-4685-A54C-2BB7F0D30FA7")]
    [ComDefaultInterface(typeof(IDuplicatedPairs))]
    public class DuplicatedPairs : IDuplicatedPairs
    {
        #region Fields

        // First finger position of the pair.
        //  Is a FingerPosition or a Ten Print Position.
        private int _position1;

        // Second finger position of the pair.
        //  Is a FingerPosition or a Ten Print Position.
        private int _position2;

        #endregion Fields
        #region Constructors

        /// <summary>
        /// Duplicated Pairs constructor
        /// </summary>
        /// <param name="firstPosition">First position of recurent pair on the hand.</param>
        /// <param name="secondPosition">Second position of recurent pair. Is in the same hand.</param>
        public DuplicatedPairs(int firstPosition, int secondPosition)
        {
            // Both positions are stored as plain ints with no check on range or on being on the
            // same hand; they may hold finger or ten print position values.
            _position1 = firstPosition;
            _position2 = secondPosition;
        }


        #endregion

        #region Properties


        /// <summary>
        /// This finger position is recurrent.
        /// If the block is filled, position1 == position2.
        /// If the block is not filled, position1 and position2 in the same hand.
        /// </summary>
        public virtual int position1 { get { return _position1; } set { _position1 = value; } }

        /// <summary>
        /// This finger position is recurrent.
        /// If the block is filled, position1 == position2.
        /// If the block is not filled, position1 and position2 in the same hand.
        /// </summary>
        public virtual int position2 { get { return _position2; } set { _position2 = value; } }

        #endregion Properties
    }
        
}
