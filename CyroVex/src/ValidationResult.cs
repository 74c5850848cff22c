/*
 * Wraps a System.Printing validation result for this library's callers. The constructor converts
 * the validated ticket, together with its print queue, into a PrintTicket once, and
 * ValidatedPrintTicket hands back that same instance on every read. GetXmlStream goes back to the
 * raw ticket inside the wrapped result instead. Equality and hashing are decided by the wrapped
 * result, not by the converted ticket.
 */
namespace CyroVex
{
    using System.IO;
    using System.Printing;

    /// <summary>
    /// The class representing the result of validation of the Print ticket.
    /// </summary>
    public class ValidationResult
    {
        /// <summary>
        /// The instance of <c>System.Printing.ValiadtionResult</c> used
        /// to initialize this instance of <c>ValidationResult</c>
        /// </summary>
        protected System.Printing.ValidationResult m_result;

        /// <summary>
        /// The Modified print Ticket which is result of Print Ticket Validation
        /// </summary>
        protected PrintTicket m_resultingPT;

        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationResult"/>
        /// class.
        /// </summary>
        /// <param name="result">
        /// The <c>System.Printing.ValiadtionResult</c> instance 
        /// for initializing this instance of <c>ValidationResult</c> class.
        /// </param>
        /// <param name="pq">
        /// The <c>PrintQueue</c> instance for creating the PrintTicket
        /// </param>
        public ValidationResult(System.Printing.ValidationResult result, PrintQueue pq)
        {
            this.m_result = result;
            // Built eagerly and only once per instance, so every reader of ValidatedPrintTicket
            // gets this same object and sees any changes made to it.
            this.m_resultingPT = new PrintTicket(this.m_result.ValidatedPrintTicket, pq);
        }

        /// <summary>
        /// Gets the modified Print Ticket including the changes
        /// that are done by Validation
        /// </summary>
        public PrintTicket ValidatedPrintTicket
        {
            get
            {
                return (this.m_resultingPT);
            }
        }

        /// <summary>
        /// Gets the print ticket Xml Stream
        /// </summary>
        /// <returns> The print ticket XMl Stream</returns>
        public MemoryStream GetXmlStream()
        {
            // Reads from the ticket inside the wrapped result, not from m_resultingPT, and asks
            // that ticket for a stream anew on each call.
            return this.m_result.ValidatedPrintTicket.GetXmlStream();
        }

        /// <summary>
        /// Not Equals operator
        /// </summary>
        /// <param name="a">
        /// 1st instance to compare
        /// </param>
        /// <param name="b">
        /// 2nd instance to compare
        /// </param>
        /// <returns>
        /// <c>true</c> if both are not equal
        /// <c>false</c> if both are equal
        /// </returns>
        public static bool operator !=(ValidationResult a, ValidationResult b)
        {
            // Defined through == so both operators share the same null handling.
            return !(a == b);
        }

        /// <summary>
        /// Equals operator
        /// </summary>
        /// <param name="a">
        /// 1st instance to compare
        /// </param>
        /// <param name="b">
        /// 2nd instance to compare
        /// </param>
        /// <returns>
        /// <c>true</c> if both are equal.
        /// <c>false</c> if both are not equal.
        /// </returns>
        public static bool operator ==(ValidationResult a, ValidationResult b)
        {
            // The same reference, including two nulls, is equal before any field is touched.
            if ((object)a == (object)b)
            {
                return true;
            }

            // Exactly one null is unequal; the casts to object keep these checks from calling this
            // operator again and recursing.
            if (((object)a == null) || ((object)b == null))
            {
                return false;
            }
            else
            {
                // Two distinct wrappers are equal when their wrapped System.Printing results
                // compare equal, whatever PrintTicket objects each one built.
                return (a.m_result == b.m_result);
            }
        }

        /// <summary>
        /// Determines whether the specified object is equal to the
        /// current object.
        /// </summary>
        /// <param name="o">
        /// The Object to compare with
        /// </param>
        /// <returns>
        /// <c>true</c> if both objects are equal, otherwise <c>false</c>.
        /// </returns>
        public override bool Equals(object o)
        {
            return (o is ValidationResult) && (this == (ValidationResult)o);
        }

        /// <summary>
        /// Serves as a hash function for a particular type. <see cref="GetHashCode()"/>
        /// is suitable for use in hashing algorithms and data structures
        /// like hash table.
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // The hash is taken from the wrapped result, the same value the == operator compares.
            return this.m_result.GetHashCode();
        }
    }
}
