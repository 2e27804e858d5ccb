/*
 * Declares two serializable exception types, ParametrosSQL_Exception and ExcepcionAplicacion, that
 * add no members to Exception. Each offers the usual four constructors, and the protected one
 * rebuilds the exception from serialized data.
 */
using System;
using System.Runtime.Serialization;

namespace ZalveNo
{
    [Serializable()]
    public class ParametrosSQL_Exception : Exception
    {
        public ParametrosSQL_Exception() : base() { }

        public ParametrosSQL_Exception(string message) : base(message) { }

        public ParametrosSQL_Exception(string message, Exception inner) : base(message, inner) { }

        protected ParametrosSQL_Exception(SerializationInfo info, StreamingContext context)
            : base(info, context) { }
    }


    [Serializable()]
    public class ExcepcionAplicacion : Exception
    {
        public ExcepcionAplicacion() : base() { }

        public ExcepcionAplicacion(string message) : base(message) { }

        public ExcepcionAplicacion(string message, Exception inner) : base(message, inner) { }

        protected ExcepcionAplicacion(SerializationInfo info, StreamingContext context)
            : base(info, context) { }
    }
}
