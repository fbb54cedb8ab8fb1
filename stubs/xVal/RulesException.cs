// Stand-in for xVal's xVal.ServerSide.RulesException: the exception that carries validation errors to the caller.
using System;
using System.Collections.Generic;
using System.Linq;

namespace xVal.ServerSide
{
    public class RulesException : Exception
    {
        public RulesException(IEnumerable<ErrorInfo> errors)
            : base("The object has validation errors.")
        {
            Errors = errors.ToList();
        }

        public IList<ErrorInfo> Errors { get; private set; }
    }
}
