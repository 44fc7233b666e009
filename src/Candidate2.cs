using System;
using System.Runtime.InteropServices;

namespace Obbemex.BelveTia
{
    /// <summary>
    /// The Candidate2 class is a callout structure
    /// specifying the result of a one-to-one comparison.
    /// </summary>
    [Serializable]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("C1C492B2-5649-4d56-AB5E-6C5A9CB359B9")]
    [ComDefaultInterface(typeof(ICandidate2))]
    public class Candidate2 : ICandidate2
    {
        #region Fields

        /// <summary>
        /// The id and result are set only by the constructor and exposed through read-only
        /// properties.
        /// </summary>
        private String _id;

        private bool _result;

		#endregion Fields

        #region Constructors

        /// <summary>
        /// Candidate2 constructor
        /// </summary>
        /// <param name="id">Person Id</param>
        /// <param name="result">True for a match, False else</param>
        public Candidate2(String id, [MarshalAs(UnmanagedType.U1)] bool result)
        {
            // The id is stored without a null check; result is marshalled as one byte for COM
            // callers.
            _id = id;
            _result = result;
        }


        #endregion

        #region Properties

		/// <summary>
		/// Identifier of the candidate.
		/// </summary>
        public virtual String Id { get { return _id; } }

		/// <summary>
		/// The result of the comparison.
		/// </summary>
        public virtual bool Result { [return: MarshalAs(UnmanagedType.U1)] get { return _result; } } 

        #endregion Properties
    }

   
}
