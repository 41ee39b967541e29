using ICSharpCode.TextEditor.Tools;
using a;
namespace b
{
    using System;
    using System.Windows.Forms;



    public static class BuilderType
    {
        /// <summary>
        /// Seconds between the Unix epoch and 00:00 on 1 January 2001, so Unix time 978307200 maps
        /// to Apple time 0. Being a public non-readonly field, any change shifts every conversion
        /// below.
        /// </summary>
        public static long rootReason = 978307200L;

        

        /// <summary>
        /// Unix seconds to Apple seconds; for example 978307260 becomes 60. Earlier Unix times give
        /// negative results.
        /// </summary>
        public static long DetachTextFile(long unixTime)
        {
            return unixTime - rootReason;
        }

        /// <summary>
        /// Apple seconds to Unix seconds, the inverse of the long overload above, so a round trip
        /// returns the input.
        /// </summary>
        public static long ProcessContext(long appleTime)
        {
            return appleTime + rootReason;
        }

        /// <summary>
        /// Converts a MAC Absolute Time to a System.DateTime instance.
        /// </summary>
        /// <param name="seconds">The Seconds since 00:00, 01/01/2001.</param>
        /// <returns>
        /// The System.DateTime data type.
        /// </returns>
        public static DateTime DetachTextFile(double seconds)
        {
            // 1) Apple reference date
            DateTime appleZeroDate = new DateTime(2001, 1, 1, 0, 0, 0, 0);

            return DomainStream.DetachTextFile(ref appleZeroDate, seconds);
        }

       

       

       


        
        /// <summary>
        /// The result is fractional seconds since 2001; dates before the reference come out
        /// negative.
        /// </summary>
        public static double ProcessContext(DateTime date)
        {
            // 1) Apple reference date
            DateTime appleZeroDate = new DateTime(2001, 1, 1, 0, 0, 0, 0);

            // 2) Subtract the reference date
            TimeSpan resultDate = date.Subtract(appleZeroDate);

            // 3) Convert TimeSpan to Double
            return FunctionOptions.DetachTextFile(RegistryType.DetachTextFile(ref resultDate));
        }
    }
}
