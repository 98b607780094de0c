// Stand-in for the pendant's exception helpers.
namespace DRAVEVIO.Robotics.Tps.Windows.Forms.General
{
    using System;

    public class GeneralException : Exception
    {
        public GeneralException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    public static class ExceptionHelp
    {
        public static void ReThrowException(object sender, string method, GeneralException e) => throw e;

        public static void GenerateException(object sender, string method, Exception e) =>
            throw new GeneralException($"{sender.GetType().Name}.{method}: {e.Message}", e);
    }
}
