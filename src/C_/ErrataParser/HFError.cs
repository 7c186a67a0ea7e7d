using System;

namespace ErrataParser
{
    /// <summary>
    /// Group representing the type of the error (minor, major, language, code, or reader question), page number, extent of the error, and its description.
    /// </summary>
    struct HFError
    {
        /// <summary>
        /// Indicates the level of importance/verbosity of the <see cref="Errata"/> for the book that is being described. 
        /// </summary>
        /// <value>Read-only; a member of the <see cref="ErrorType"/> enumeration.</value>
        /// <seealso cref="PrettyPrintErrorType"/>
        public ErrorType Type { get; private set; }

        /// <summary>
        /// The page number to which the <see cref="Errata"/> applies.
        /// </summary>
        public int PageNumber { get; private set; }
        
        /// <summary>
        /// Whether the <see cref="Errata"/> takes the form of a confirmed error, unconfirmed error, has appeared in a prior printing, or
        /// will appear in the next printing.
        /// </summary>
        /// <value>Read-only property of the type <see cref="ErrorExtent"/></value>
        /// <seealso cref="PrettyPrintErrorExtent"/>
        /// <seealso cref="ErrorExtent"/>
        public ErrorExtent Extent { get; private set; } 
        
        
        /// <summary>
        /// The actual errata of that error, generally many lines over some number of paragraphs.
        /// </summary>
        public string Description { get; private set; }

        
        /// <summary>
        /// <see cref="ErrorType">Type</see>, formatted in pretty-print: i.e., most things are split on uppercase.
        /// </summary>
        public string TypeDescription
        {
            // Worked out on every read, never stored. A default HFError reads as "Major technical
            // mistake", because SeriousTechnicalMistake has value 0.
            get { return PrettyPrintErrorType(Type); }
        }

        /// <summary>
        /// Naive representation of this type as pretty-printed.
        /// </summary>
        public static string PrettyPrintErrorType(ErrorType errorType)
        {
            // An ErrorType member without a case falls back to its enum name, so new members still
            // print, unprettified.
            switch (errorType)
            {
                case ErrorType.SeriousTechnicalMistake:     return "Major technical mistake";
                case ErrorType.MinorTechnicalMistake:       return "Minor technical mistake";
                case ErrorType.ImportantLanguageChange:     return "Major language or format change";
                case ErrorType.MinorLanguageChange:         return "Minor language or format change";
                case ErrorType.ReaderQuestionOrClarification: return "Reader-requested clarification";
                default:                                    return errorType.ToString();
            }
        }

        /// <summary>
        /// Pretty-print representation of the <see cref="ErrorExtent">extent</see> of the error.
        /// </summary>
        /// <remarks>Sometimes the thoroughgoing .ToString() representation of the error extent is something like
        /// "FixedInJanuary08Printing", when we would rather have a pretty-print format, which is what this method provides
        /// out-of-box. </remarks>
        public static string PrettyPrintErrorExtent(ErrorExtent errorExtent)
        {
            // As with ErrorType, any unlisted extent prints as its bare enum name.
            switch (errorExtent)
            {
                case ErrorExtent.FixedInJanuary08Printing:  return "Fixed in January 2008 current";
                case ErrorExtent.FixedInApril08Printing:    return "Fixed in April 2008 current";
                case ErrorExtent.ConfirmedErrorInCurrentPrinting: return "Confirmed error in current edition";
                case ErrorExtent.UnconfirmedError:          return "Unconfirmed error in current edition";
                default:                                    return errorExtent.ToString();
            }
        }
        #region Methods, Structors, Overrides

        /// <summary>
        /// Basic constructor.
        /// </summary>
        /// <param name="errorPageNumber">The number of the page on which the error is located.</param>
        /// <param name="errorType">How bad the error is deemed.</param>
        /// <param name="extentOfError">How long the error lasted, whether it is confirmed or not.</param>
        /// <param name="errorDescription">The description of the <see cref="Errata">errata</see>, the error.</param>
        public HFError(int errorPageNumber, ErrorType errorType, ErrorExtent extentOfError, string errorDescription) : this()
        {
            // The constructor chains to this() so these backing fields are zeroed before the
            // setters run; struct rules forbid the setters otherwise. No setter is public, so the
            // values are fixed once constructed.
            PageNumber = errorPageNumber; 
            Type = errorType; 
            Extent = extentOfError; 
            Description = errorDescription; 
        }

        /// <summary>
        /// Returns a verbose description of the <see cref="Errata">errata</see>.
        /// </summary>
        /// <returns>A verbose description of this errata.</returns>
        /// <example>Sample output: <code>
        /// <para> On page 2, a minor technical mistake:</para> 
        /// <para> "Line 8 is missing a space: static Random randomTip = new Random()." </para>
        /// </code></example>
        public override string ToString()
        {

            // The line break is always "\r\n", whatever the platform. Page 2,
            // MinorTechnicalMistake and "x" give "On page #2, Minor technical mistake:\r\nx". A
            // null description formats as empty.
            return
                string.Format(
                    "On page #{0}, {1}:\r\n{2}",
                    PageNumber,
                    TypeDescription,
                    Description
                );
        }
        #endregion

    }
}

/// <summary>
/// Class containing the different constituents of HF Errata: errors that are mild, major, ones pertaining to language, etc.
/// </summary>
public enum ErrorType
{
    /// <summary>
    /// Technical mistake that seldom does/would affect the functionality of HFCs code, if at all.
    /// </summary>
    MinorTechnicalMistake = 3,

    /// <summary>
    /// Language or formatting issue of little/minor importance.
    /// </summary>
    MinorLanguageChange = 4,

    /// <summary>
    /// Technical mistake that could affect the veracity of an example.
    /// </summary>
    SeriousTechnicalMistake = 0,

    /// <summary>
    /// Mistake that changes parts of the book which were deemed very important (almost lesson on exercise-level)
    /// </summary>
    ImportantLanguageChange = 1,

    /// <summary>
    /// An error number generated by a question from a reader to O'Reilly that was found to be of generous usefulness by them
    /// and was added to the errata.
    /// </summary>
    ReaderQuestionOrClarification = 2
}

/// <summary>
/// The different recences of <see cref="Errata">errata</see> that are of interest: whether they existed in perviously
/// released printings or not, and whether they are confirmed.
/// </summary>
public enum ErrorExtent
{
    /// <summary>
    /// Error was in a previous printing, but is no longer present.
    /// </summary>
    FixedInJanuary08Printing = 0,

    /// <summary>
    /// Error appeared in the Jan 2008 release of the book, but not the more recent one.
    /// </summary>
    FixedInApril08Printing = 1,

    /// <summary>
    /// Errors O'Reilly are confident to still be in the current printing --- April 2008 as of late June 2008.
    /// </summary>
    ConfirmedErrorInCurrentPrinting = 2,

    /// <summary>
    /// Might be a mistake that appears in the current printing; O'Reilly is unsure.
    /// </summary>
    UnconfirmedError = 3
}
