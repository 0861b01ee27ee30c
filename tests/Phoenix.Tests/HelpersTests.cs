/*
 * Unit checks of the helper extensions: translation formatting, contract assertions, event
 * raising, string validation and the Monday of a week. No store is used, so the class does not
 * derive from TestStore.
 */
using System;
using Phoenix.Contracts;
using Assert = Xunit.Assert;
using Phoenix.Contracts.Exceptions;
using Phoenix.Helpers.Misc;
using Phoenix.Translation;
using Xunit;

namespace Phoenix.Tests
{
    public class HelpersTests
    {
        [Fact]
        public void TranslateFormatsItsArgumentsAndLeavesBracesOfPlainTexts()
        {
            Assert.Equal("A session is already open for 'Ann'", "A session is already open for '{0}'".Translate("Ann"));
            // With no arguments, the text comes back unchanged with {0} still in it.
            Assert.Equal("{0} stays", Translator.Translate("{0} stays"));
        }

        [Fact]
        public void ContractsThrowWhenTheirAssumptionFails()
        {
            // Assert here is xUnit's alias, so the contract Assert is written with its full
            // namespace.
            Assert.Throws<AssertionException>(() => Phoenix.Contracts.Assert.IsNotNull(null, "form"));
            Assert.Throws<AssertionException>(() => Phoenix.Contracts.Assert.IsType("text", typeof(int)));
            Assert.Throws<AssertionException>(() => DayOfWeek.Monday.FailsOnEnumeration());
            // IsType accepts a subtype: an ArgumentException passes for Exception.
            Phoenix.Contracts.Assert.IsType(new ArgumentException(), typeof(Exception));
        }

        [Fact]
        public void RaiseCallsTheSubscribersWithTheData()
        {
            EventHandler<EventArgs<string>> handler = null;
            // Raise on a null handler must return without throwing.
            handler.Raise(this, new EventArgs<string>("ignored"));
            string received = null;
            handler += (sender, e) => received = e.Data;
            handler.Raise(this, new EventArgs<string>("Ready."));
            Assert.Equal("Ready.", received);
        }

        [Fact]
        public void ValidatorTellsNumbersAndMailsApart()
        {
            // Digits mixed with spaces, dots and a plus sign count as numeric; an empty string
            // does not.
            Assert.True("+32 2 123.45.67".IsNumeric());
            Assert.False("Smith".IsNumeric());
            Assert.False("".IsNumeric());
            Assert.True("ann@example.org".IsEmail());
            // A domain without a dot is not taken as a mail address.
            Assert.False("ann@example".IsEmail());
        }

        [Fact]
        public void GetMondayGoesBackToTheStartOfTheWeek()
        {
            // A Sunday afternoon gives the Monday six days earlier at midnight; a Monday keeps its
            // date and loses its time.
            Assert.Equal(new DateTime(2026, 12, 7), new DateTime(2026, 12, 13, 15, 0, 0).GetMonday());
            Assert.Equal(new DateTime(2026, 12, 7), new DateTime(2026, 12, 7, 8, 0, 0).GetMonday());
        }
    }
}
