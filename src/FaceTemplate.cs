using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace Obbemex.BelveTia
{
    /// <summary>
    /// This object is used to store a FaceTemplate and the Id of the face from which it has been extracted.
    /// </summary>
    [Serializable]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("0A53ACE8-3AF3-4E53-B924-070177DCFF25")]
    [ComDefaultInterface(typeof(IFaceTemplate))]
    public class FaceTemplate : IFaceTemplate
    {

        #region Fields

        // The Id of the face to which this template belongs
        private Byte _id;
        // The Buffer contains the template data
        private byte[] _buffer;

        #endregion

        #region Properties

        /// <summary>
        /// Identifier of the face with which this template is associated
        /// </summary>
        public virtual Byte Id { get { return _id; } set { _id = value; } }

        /// <summary>
        /// Face template
        /// </summary>
        public virtual byte[] Buffer { get { return _buffer; } set { _buffer = value; } }

        #endregion
    }
}
