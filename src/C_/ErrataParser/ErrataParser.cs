using System.Collections.Generic;
using System.Text.RegularExpressions;


namespace ErrataParser
{
    /// <summary>
    /// Struct grouping the text of Errata and the role of errors in that Errata: whether they have appeared in a prior
    /// printing (and so will be eliminated in the next) or whether they are present in the current one.
    /// </summary>
    struct ErrataList
    {
        /// <summary>
        /// Raw text of one errata list. Every entry must follow a newline and open with a bracket,
        /// a page number of one to three digits, a closing bracket and one space.
        /// </summary>
        public string ErrataString { get; private set; }   

        /// <summary>
        /// Copied onto every HFError parsed from ErrataString; the text itself never carries the
        /// extent.
        /// </summary>
        public ErrorExtent ErrataExtent { get; private set; }

        #region Structors
        /// <summary>
        /// The chained this() zeroes the hidden backing fields first. Struct definite-assignment
        /// rules forbid calling the property setters before that.
        /// </summary>
        public ErrataList(string errataString, ErrorExtent errataExtent) : this()
        {
            ErrataString = errataString;
            ErrataExtent = errataExtent;
        }
        #endregion
    }

    /// <summary>
    /// Class that parses Errata objects into specific <see cref="HFError"/>s.
    /// </summary>
    /// <remarks> <para/>
    /// Errata sections are available at http://oreilly.com/catalog/9780596514822/errata/ , with PDFs at
    /// http://examples.oreilly.com/9780596514822/errata/ (slightly different). Files currently housed in the Resources folder are of out-of-box
    /// markup: the Regular Expression will take care of stripping out newlines.
    /// </remarks>
    class ErrataParser
    {
        #region Fields + Properties

        /// <summary>
        /// Pattern currently used to match text of Errata. 
        /// </summary>
        /// <value> <para/>
        /// The value to keep in mind is the first capture group. This capture group should generate the whole of a given
        /// errata-entry; if it does not, nothing else will work.
        /// </value>
        private const string defaultMatchingPattern = @"  \n
                (?<errorTypeIndicator>[{\[\(\<\?])	    
                (?<pageNumber>\d{1,3})			        
                (?:[}\]\)\>\?])[ ]                      
                (?<description>.+?                      
                (?=                                     
	                $                                   
                    |                                  
	                (?: \n        
	                    [{\[\(\<\?]                     
	                    \d{1,3}                         
	                    [}\]\)\>\?]                     
	                )
                ))";        //            ^ - need parentheses here to put them all into the capture group. 

        /// <summary>
        /// The regular expressions options in use by default.
        /// </summary>
        /// <value>Uses <see cref="System.Text.RegularExpressions"/> to ignore the Windows/Web -style newlines that are added
        /// by the user, so that we can more easily split errata entries on newlines if so desired.</value>
        private const RegexOptions defaultRegexOptions = RegexOptions.Singleline | RegexOptions.IgnorePatternWhitespace;


        /// <summary>
        /// Regular expression that attempts to match the pattern of Head First C# errata.
        /// </summary>
        private readonly Regex errataRegEx;

        /// <summary>
        /// The list of <see cref="ErrataList">errata</see> that are currently being operated upon. 
        /// </summary>
        /// <value>Read/write.</value>
        private List<ErrataList> errataLists;

        /// <summary>
        /// Maps the bracket that opens an errata entry to the <see cref="ErrorType"/> it indicates.
        /// </summary>
        private readonly Dictionary<string, ErrorType> ErrorTypeFromTypeIndicatorDictionary;
        #endregion
        #region Structors

        /// <summary>
        /// The concrete constructor, with the pattern of regular expressions, instantiates the regular expression with those
        /// patterns.
        /// </summary>
        public ErrataParser(string errataPatternToMatch, RegexOptions regexOptionsToUse, Dictionary<string, ErrorType> ErrorTypeFromTypeIndicatorDictionary)
        {
            // Starts empty, so GetListOfHFErrors() before LoadErrataLists returns an empty list
            // instead of failing on null.
            this.errataLists = new List<ErrataList>();
            // Kept by reference. Its keys must be the single-character strings the
            // errorTypeIndicator group can capture; any character it lacks throws
            // KeyNotFoundException while parsing.
            this.ErrorTypeFromTypeIndicatorDictionary = ErrorTypeFromTypeIndicatorDictionary;
            // Built once per parser; a malformed pattern throws ArgumentException here rather than
            // at parse time.
            this.errataRegEx = new Regex(errataPatternToMatch, regexOptionsToUse);       
        }


        /// <summary>
        /// The concrete constructor.
        /// </summary>
        public ErrataParser() : this(defaultMatchingPattern, defaultRegexOptions, GetDefaultErrorTypeFromTypeIndicatorDictionary())
        {   }


        #endregion

        #region Methods

        /// <summary>
        /// Loads the stored errata Lists in resources from earlier-generated, out-of-box OReilly format, with Windows/Web style 
        /// newlines still present.
        /// </summary>
        public void LoadErrataLists()
        {
            // Replaces any lists already held rather than adding to them.
            this.errataLists = GenerateListOfErrataListsFromFilesInResources();
        }

        /// <summary>
        /// Returns a list of HFErrors gotten from the prior loaded list of errata (which might be empty).
        /// </summary>
        /// <returns></returns>
        public List<HFError> GetListOfHFErrors()
        {
            return GetListOfHFErrors(this.errataLists);
        }

        /// <summary>
        /// Takes Errata of varying extent, and returns the list of HFErrors.
        /// </summary>
        public List<HFError> GetListOfHFErrors(IEnumerable<ErrataList> errataListsToParse)
        {
            List<HFError> errors = new List<HFError>();
            // Errors keep the order of the lists and, within each list, the order of matches in
            // the text. A null sequence throws.
            foreach (var thisErrataList in errataListsToParse)
                errors.AddRange(GetListOfHFErrors(thisErrataList));
            return errors;
        }

        /// <summary>
        /// <para>Returns a list of HFErrors gotten from an Errata string/role-in-printing, designed to be already-gathered from data
        ///       files. </para>
        /// <para>Errata sections are available at http://oreilly.com/catalog/9780596514822/errata/ , with PDFs at
        ///       http://examples.oreilly.com/9780596514822/errata/ (slightly different). Files currently housed in the Resources folder are of out-of-box
        ///       markup: the Regular Expression will take care of stripping out newlines. </para>
        /// </summary>
        /// <param name="errataList">The errata to parse</param>
        /// <returns>The errata of the text once parsed by the regular expression and such.</returns>
        public List<HFError> GetListOfHFErrors(ErrataList errataList)
        {
            // Capacity is only a starting size; the list grows past 200 if needed.
            List<HFError> errors = new List<HFError>(200); // 200 is the current maximum number of distinct Errata 

            // Each match is one whole entry. The lazy description ends at the end of the text or
            // just before a newline that starts the next "bracket, digits, bracket" header, and
            // Singleline lets it span lines. Because of the leading \n, an entry at the very start
            // of the text is never matched. A \r before the next entry's \n stays in the
            // description. Brackets need not pair: "[12) text" matches and takes its type from
            // "[". A default ErrataList has a null string, which Matches rejects.
            foreach (Match errataMatch in errataRegEx.Matches(errataList.ErrataString))
            {
                // At most three digits, so pageNumber always fits an int (0 to 999).
                GroupCollection errorLevelGroup = errataMatch.Groups; // This is an end-to-end regular expression match: our pattern
                                                                      // captures everything: type of error, page number, and description

                errors.Add( // errorLevelGroup picks out the relevant group by name
                    new HFError(
                        int.Parse(errorLevelGroup["pageNumber"].ToString()),
                        ErrorTypeFromTypeIndicatorDictionary[errorLevelGroup["errorTypeIndicator"].ToString()],
                        errataList.ErrataExtent,
                        errorLevelGroup["description"].ToString()
                    )
                );
            }

            return errors;
        }

        /// <summary>
        /// From errata stored in resources, with varying amounts of indication of which printing they are from,
        /// returns a <see cref="List{T}">list</see> of <see cref="ErrataList">errata</see>.
        /// </summary>
        /// <returns>The list of <see cref="ErrataList">errata</see>.</returns>
        private static List<ErrataList> GenerateListOfErrataListsFromFilesInResources()
        {
            // This order fixes the order of errors returned by GetListOfHFErrors().
            return new List<ErrataList>(4)
            {
                new ErrataList(Properties.Resources.ChangesMadeInJan08Printing, ErrorExtent.FixedInJanuary08Printing),
                new ErrataList(Properties.Resources.ChangesMadeInApril08Printing, ErrorExtent.FixedInApril08Printing),
                new ErrataList(Properties.Resources.ConfirmedErrorsInMostRecentPrinting, ErrorExtent.ConfirmedErrorInCurrentPrinting),
                new ErrataList(Properties.Resources.UnconfirmedErrorsInMostRecentPrinting, ErrorExtent.UnconfirmedError)
            };
        }

        /// <summary>
        /// Returns the default mapping from the opening bracket of an errata entry to its <see cref="ErrorType"/>.
        /// </summary>
        private static Dictionary<string, ErrorType> GetDefaultErrorTypeFromTypeIndicatorDictionary()
        {
            // A fresh dictionary on each call, so no parser shares a mutable default. It covers
            // all five opening brackets the default pattern accepts.
            return new Dictionary<string, ErrorType>()
            {
                { "[", ErrorType.SeriousTechnicalMistake },
                { "{", ErrorType.MinorTechnicalMistake },
                { "<", ErrorType.ImportantLanguageChange },
                { "(", ErrorType.MinorLanguageChange },
                { "?", ErrorType.ReaderQuestionOrClarification }
            };
        }

        #endregion
    }
}
