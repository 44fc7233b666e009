using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace Obbemex.BelveTia
{
    /// <summary>
    /// This object is used to store an iris template and the the Id of the iris from which it has been extracted.
    /// </summary>
    [Serializable]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("BC4800CF-EF86-41A0-B486-C69A4744A0DD")]
    [ComDefaultInterface(typeof(IIrisTemplate))]
    public class IrisTemplate : IIrisTemplate
    {
        #region Fields

        // The Id of the iris to which this template belongs
        private Byte _id;
        // The Buffer contains the template data
        private byte[] _buffer;

        #endregion

        #region Properties

        /// <summary>
        /// Identifier of the iris with which this template is associated
        /// </summary>
        public virtual Byte Id { get { return _id; } set { _id = value; } }

        /// <summary>
        /// Iris template
        /// </summary>
        public virtual byte[] Buffer { get { return _buffer; } set { _buffer = value; } }

        #endregion Properties
    }
}
