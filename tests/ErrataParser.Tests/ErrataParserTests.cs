using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

// Mono's Windows Forms is not thread-safe: forms built on several test threads at once crash the run.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ErrataParser
{
    /// <summary>
    /// Tests of <see cref="ErrataParser"/>: how the text of errata lists becomes <see cref="HFError"/>s.
    /// </summary>
    public class ErrataParserTests
    {
        /// <summary>
        /// Each entry gives its type from the opening bracket, its page, the list's extent and its description up to the
        /// next entry, over lines; an entry with a roman page number is left out.
        /// </summary>
        [Fact]
        public void GetListOfHFErrorsParsesEachEntryOfAnErrataList()
        {
            // The first line is the list's title and gives no entry. Each bracket kind sets a
            // type, and a description runs across lines until the next entry.
            const string errata = "Title of the list\n(xii) Roman numeraled entry.\n[1] First.\n{22} Second\nover two lines.\n<333> Third.\n(4) Fourth.\n?55? Fifth?";

            List<HFError> errors = new ErrataParser().GetListOfHFErrors(new ErrataList(errata, ErrorExtent.FixedInApril08Printing));

            Assert.Equal(new List<ErrorType> { ErrorType.SeriousTechnicalMistake, ErrorType.MinorTechnicalMistake, ErrorType.ImportantLanguageChange,
                                             ErrorType.MinorLanguageChange, ErrorType.ReaderQuestionOrClarification }, errors.Select(error => error.Type));
            Assert.Equal(new[] { 1, 22, 333, 4, 55 }, errors.Select(error => error.PageNumber));
            Assert.All(errors, error => Assert.Equal(ErrorExtent.FixedInApril08Printing, error.Extent));
            Assert.Equal(new[] { "First.", "Second\nover two lines.", "Third.", "Fourth.", "Fifth?" }, errors.Select(error => error.Description));
        }

        /// <summary>
        /// The four lists kept in the resources give errors of all four extents.
        /// </summary>
        [Fact]
        public void LoadErrataListsReadsTheFourListsInTheResources()
        {
            ErrataParser errataParser = new ErrataParser();

            errataParser.LoadErrataLists();

            // Every extent appears exactly once, in enum order, so each of the four lists gave at
            // least one error and no other extent appeared.
            Assert.Equal(Enum.GetValues(typeof(ErrorExtent)).Cast<ErrorExtent>().ToList(),
                         errataParser.GetListOfHFErrors().Select(error => error.Extent).Distinct().OrderBy(extent => extent));
        }
    }
}
