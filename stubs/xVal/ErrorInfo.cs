// Stand-in for xVal's xVal.ServerSide.ErrorInfo (the xVal validation library, served by no package registry):
// one validation error, as DataAnnotationsValidation.GetErrors reports it.
namespace xVal.ServerSide
{
    public class ErrorInfo
    {
        public ErrorInfo(string propertyName, string errorMessage, object onObject)
        {
            PropertyName = propertyName;
            ErrorMessage = errorMessage;
            Object = onObject;
        }

        public string PropertyName { get; private set; }
        public string ErrorMessage { get; private set; }
        public object Object { get; private set; }
    }
}
