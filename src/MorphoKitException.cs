/*
 * Carries a numeric error code alongside the message and inner exception, and keeps that code when
 * the exception is serialized and restored.
 */
using System;
using System.Runtime.Serialization;

namespace Obbemex.BelveTia
{
    [Serializable]
    public class MorphoKitException : Exception, ISerializable
    {
        private int errorCode;

        protected MorphoKitException(
          SerializationInfo info,
          StreamingContext context)
            : base(info, context)
        {
            errorCode = info.GetInt32("ErrorCode");
        }

        public MorphoKitException(string message, int error, Exception inner)
            : base(message, inner)
        {
            errorCode = error;
        }

        public MorphoKitException(string message, int error)
            : base(message)
        {
            errorCode = error;
        }

        public int ErrorCode
        {
            get
            {
                return errorCode;
            }
        }

        /// <summary>
        /// Writes the code under the key "ErrorCode", the same key the serialization constructor
        /// reads, so both must change together.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("ErrorCode", this.errorCode);
        }
    }
}
