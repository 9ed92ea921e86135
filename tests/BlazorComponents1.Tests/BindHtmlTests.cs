/*
 * Renders BindHtml with bUnit and checks its selects, date inputs and radio group. A chosen value
 * must appear after "You select", a date text that does not parse must be ignored, and only the
 * chosen radio button may be checked.
 */
using System;
using System.Linq;
using BlazorComponents1.Pages;
using Bunit;
using Xunit;

namespace BlazorComponents1.Tests
{
    public class BindHtmlTests : BunitContext
    {
        /// <summary>
        /// Formatted with the current culture, so the expected month name follows the machine
        /// running the tests, for example March 15, 2020 under English.
        /// </summary>
        private static readonly string March15 = new DateTime(2020, 3, 15).ToString("MMMM dd, yyyy");

        [Theory]
        [InlineData(0)] // @onchange
        [InlineData(1)] // @bind
        [InlineData(2)] // @onchange + @bind-value:event
        public void Choosing_an_option_shows_it(int select)
        {
            var cut = Render<BindHtml>();
            cut.FindAll("select")[select].Change("2");
            Assert.Contains("You select: 2", cut.Markup);
        }

        [Fact]
        public void The_formatted_date_input_shows_the_date_and_ignores_a_text_that_is_no_date()
        {
            var cut = Render<BindHtml>();
            cut.FindAll("input")[0].Change("2020-03-15");
            // This text is no date, so the shown date and the input's value attribute must both
            // keep 2020-03-15.
            cut.FindAll("input")[0].Change("15/03/2020x");
            Assert.Contains("You select: " + March15, cut.Markup);
            Assert.Equal("2020-03-15", cut.FindAll("input")[0].GetAttribute("value"));
        }

        [Fact]
        public void The_date_input_with_the_ukrainian_culture_takes_its_format()
        {
            var cut = Render<BindHtml>();
            // The Ukrainian culture parses day.month.year, so 15.03.2020 reads as 15 March 2020.
            cut.FindAll("input")[1].Change("15.03.2020");
            Assert.Contains("You select: " + March15, cut.Markup);
        }

        [Fact]
        public void Choosing_a_radio_shows_its_value()
        {
            var cut = Render<BindHtml>();
            cut.FindAll("input[type=radio]")[1].Change("2");
            Assert.Contains("You select:2", cut.Markup);
        }

        [Fact]
        public void The_chosen_radio_alone_is_checked()
        {
            var cut = Render<BindHtml>();
            cut.FindAll("input[type=radio]")[1].Change("2");
            Assert.Equal(new[] { false, true, false }, cut.FindAll("input[type=radio]").Select(r => r.HasAttribute("checked")));
        }
    }
}
