using System;
using System.Runtime.InteropServices;

namespace Obbemex.BelveTia
{
    /// <summary>
    /// This object is used to store a finger template and the Id of the finger from which it has been extracted.
    /// </summary>
    [Serializable]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [ComDefaultInterface(typeof(IFingerTemplate))]
    public class FingerTemplate : IFingerTemplate
    {
        #region Fields
        // The Id of the finger to which this template belongs
        private Byte _id;
        // The Buffer contains the template data
        private byte[] _buffer;
        #endregion

        #region Properties
        public virtual Byte Id { get { return _id; } set { _id = value; } }
        public virtual byte[] Buffer { get { return _buffer; } set { _buffer = value; } }
        #endregion
    }
}
