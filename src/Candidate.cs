using System;
using System.Runtime.InteropServices;

namespace Obbemex.BelveTia
{
    /// <summary>
    /// Result of the obsolete identify calls: the id of the best record and its score.
    /// </summary>
    [Serializable]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [ComDefaultInterface(typeof(ICandidate))]
    public class Candidate : ICandidate
    {
        #region Fields
        private String _id;
        private int _score;
        #endregion Fields

        #region Constructors
        public Candidate(String id, int score)
        {
            _id = id;
            _score = score;
        }
        #endregion

        #region Properties
        public virtual String Id { get { return _id; } }
        public virtual int Score { get { return _score; } }
        #endregion Properties
    }
}
