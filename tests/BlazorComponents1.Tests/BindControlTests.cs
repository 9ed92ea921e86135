/*
 * Renders BindControl with bUnit and checks that its two number inputs and the two bound click
 * boxes stay in sync in both directions. It also checks that text which does not parse leaves the
 * bound value unchanged.
 */
using System.Linq;
using BlazorComponents1.Pages;
using Bunit;
using Microsoft.AspNetCore.Components.Web;
using Xunit;

namespace BlazorComponents1.Tests
{
    public class BindControlTests : BunitContext
    {
        [Fact]
        public void Numbers_typed_in_the_inputs_show_in_both_components()
        {
            var cut = Render<BindControl>();
            cut.FindAll("input")[0].Change("12");
            cut.FindAll("input")[1].Change("34");
            Assert.Contains("Component2 (click here): 12,34", cut.Markup);
            Assert.Contains("Component3 (click here): 12,34", cut.Markup);
        }

        [Theory]
        [InlineData(1, "Component3")] // the box of Component2, bound through Event2
        [InlineData(2, "Component2")] // the box of Component3, bound through value3Changed
        public void A_click_in_one_component_sets_the_inputs_and_the_other(int box, string other)
        {
            var cut = Render<BindControl>();
            // Example: a click at (5,7) in Component2's box goes through Event2, so the inputs
            // read 5 and 7, and Component3, bound to the same value, shows 5,7.
            cut.FindAll("div")[box].Click(new MouseEventArgs { ClientX = 5, ClientY = 7 });
            Assert.Equal(new[] { "5", "7" }, cut.FindAll("input").Select(i => i.GetAttribute("value")));
            Assert.Contains(other + " (click here): 5,7", cut.Markup);
        }

        [Fact]
        public void A_text_that_is_no_number_leaves_the_value_as_it_was()
        {
            var cut = Render<BindControl>();
            cut.FindAll("input")[0].Change("12");
            cut.FindAll("input")[0].Change("twelve");
            // The second input was never changed, so it still reads 0, and the rejected text keeps
            // the first value at 12.
            Assert.Contains("Component2 (click here): 12,0", cut.Markup);
        }
    }
}
