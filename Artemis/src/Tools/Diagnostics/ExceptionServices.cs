namespace Tools.Diagnostics
{
    public class ExceptionServices
    {

        /// <summary>
        /// Diese Methode löst eine vorhandene Exception erneut aus und behält dabei den ursprünglichen StackTrace bei.
        /// Sie ist nützlich, wenn eine Exception in der Mitte des Applikation abgefangen werden muss, um bsp. in einem
        /// Endlosloop die Applikation am Laufen zu halten. Die Exception wird dann in dieser Methode erneut ausgelöst
        /// und gelangt bis zum nächsten Catch-Block.
        /// </summary>
        public static void CaptureAndThrow(System.Exception ex)
        {
            // Capture keeps the original stack trace and adds this frame as a rethrow point; a
            // plain "throw ex" would reset the trace to this method.
            System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex).Throw();
        }
    }
}
