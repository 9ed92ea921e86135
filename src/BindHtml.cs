/*
 * Renders a demo page that binds select, text and radio inputs to private fields in several ways
 * and echoes each field back after its control. Three selects list the same allData items (value
 * int1, text str1) after a leading "(No)" option. The first stores the choice in Sel1 through
 * htmlEvent1, the second uses a binder on Sel2, and the third writes Sel3 through htmlEvent2. Two
 * text inputs share DateOfBirth, one formatting it with a fixed pattern and one with the uk-UA
 * culture, so editing either changes what both show after the re-render. A radio group parses the
 * chosen int1 into Value through OnChange.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace BlazorComponents1.Pages
{
    [Route("/BindHtml")]
    public class BindHtml : ComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.AddMarkupContent(0, "<div style=\"font-size:20px\"><span class=\"text-primary\">1.</span>Bindging Html element <span class=\"text-primary\">&lt;select&gt;</span></div>\r\n\r\n");

            // <select> bound through the onchange event
            __builder.AddMarkupContent(1, "<div style=\"font-size:20px;margin:30px\">1. by <code>@onchange</code> event.</div>\r\n\r\n");
            __builder.OpenElement(2, "select");
            // No value attribute is rendered, so the browser keeps the user's choice and Sel1 only
            // mirrors it. The "(No)" option has no value, so by HTML rules the browser reports its
            // text, and Sel1 becomes "(No)".
            __builder.AddAttribute(3, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, htmlEvent1));
            __builder.AddMarkupContent(4, "\r\n    ");
            __builder.OpenElement(5, "option");
            __builder.AddContent(6, "(No)");
            __builder.CloseElement();
            __builder.AddMarkupContent(7, "\r\n");
            foreach (var ev in allData)
            {
                __builder.AddContent(8, "        ");
                __builder.OpenElement(9, "option");
                // int1 is rendered as the option's value text, so change events report the number
                // as a string, e.g. choosing "Two" yields "2".
                __builder.AddAttribute(10, "value", ev.int1);
                __builder.AddContent(11, ev.str1);
                __builder.CloseElement();
                __builder.AddMarkupContent(12, "\r\n");
            }
            __builder.CloseElement();
            __builder.AddMarkupContent(13, "\r\n<br>\r\nYou select: ");
            __builder.AddContent(14, Sel1);
            __builder.AddMarkupContent(15, "\r\n\r\n");

            // <select> bound with @bind
            __builder.AddMarkupContent(16, "<div style=\"font-size:20px;margin:30px\">2. by <code>@bind</code>.</div>\r\n\r\n");
            __builder.OpenElement(17, "select");
            // The value attribute and the onchange binder form a two-way pair: the binder stores
            // the chosen string in Sel2 and the re-render writes it back into value.
            // SetUpdatesAttributeName marks value as the attribute the handler changes, so the
            // renderer's diff stays in step with what the browser shows.
            __builder.AddAttribute(18, "value", BindConverter.FormatValue(Sel2));
            __builder.AddAttribute(19, "onchange", EventCallback.Factory.CreateBinder(this, (string __value) => Sel2 = __value, Sel2));
            __builder.SetUpdatesAttributeName("value");
            __builder.AddMarkupContent(20, "\r\n    ");
            __builder.OpenElement(21, "option");
            __builder.AddContent(22, "(No)");
            __builder.CloseElement();
            __builder.AddMarkupContent(23, "\r\n");
            foreach (var ev in allData)
            {
                __builder.AddContent(24, "        ");
                __builder.OpenElement(25, "option");
                __builder.AddAttribute(26, "value", ev.int1);
                __builder.AddContent(27, ev.str1);
                __builder.CloseElement();
                __builder.AddMarkupContent(28, "\r\n");
            }
            __builder.CloseElement();
            __builder.AddMarkupContent(29, "\r\n<br>\r\nYou select: ");
            __builder.AddContent(30, Sel2);
            __builder.AddMarkupContent(31, "\r\n\r\n");

            // <select> bound with @bind-value, a custom bind event and @onchange
            __builder.AddMarkupContent(32, "<div style=\"font-size:20px;margin:30px\">3. by <code>@bind-value</code> + <code>@bind-value:event</code> + <code>@onchange</code>.</div>\r\n\r\n");
            __builder.OpenElement(33, "select");
            // The echo below shows Sel3, which this handler assigns through htmlEvent2; the value
            // attribute is formatted from the same field on each render.
            __builder.AddAttribute(34, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, (ChangeEventArgs e) => htmlEvent2(e)));
            __builder.AddAttribute(35, "value", BindConverter.FormatValue(Sel3));
            __builder.AddAttribute(36, "htmlEvent2", EventCallback.Factory.CreateBinder(this, (string __value) => Sel3 = __value, Sel3));
            __builder.SetUpdatesAttributeName("value");
            __builder.AddMarkupContent(37, "\r\n    ");
            __builder.OpenElement(38, "option");
            __builder.AddContent(39, "(No)");
            __builder.CloseElement();
            __builder.AddMarkupContent(40, "\r\n");
            foreach (var ev in allData)
            {
                __builder.AddContent(41, "        ");
                __builder.OpenElement(42, "option");
                __builder.AddAttribute(43, "value", ev.int1);
                __builder.AddContent(44, ev.str1);
                __builder.CloseElement();
                __builder.AddMarkupContent(45, "\r\n");
            }
            __builder.CloseElement();
            __builder.AddMarkupContent(46, "\r\n<br>\r\nYou select: ");
            __builder.AddContent(47, Sel3);
            __builder.AddMarkupContent(48, "\r\n\r\n<hr>\r\n\r\n");

            __builder.AddMarkupContent(49, "<div style=\"font-size:20px;\"><span class=\"text-primary\">2.</span>Binging Html element <span class=\"text-primary\">&lt;input type=text&gt;</span></div>\r\n\r\n");

            // date input with a format
            __builder.AddMarkupContent(50, "<div style=\"font-size:20px;margin:30px\">1. by <code>@bind-value</code> + <code>@bind-value:format</code>.</div>\r\n\r\n");
            __builder.OpenElement(51, "input");
            __builder.AddAttribute(52, "placeholder", "2020-01-01");
            // Formats with the same "yyyy-MM-dd" pattern the binder uses to parse typed text, so
            // the box round-trips that shape. The echo below uses a long month-name pattern
            // instead.
            __builder.AddAttribute(53, "value", BindConverter.FormatValue(DateOfBirth, "yyyy-MM-dd"));
            __builder.AddAttribute(54, "onchange", EventCallback.Factory.CreateBinder(this, (DateTime? __value) => DateOfBirth = __value, DateOfBirth, "yyyy-MM-dd"));
            __builder.SetUpdatesAttributeName("value");
            __builder.CloseElement();
            __builder.AddMarkupContent(55, "\r\n<br>\r\nYou select: ");
            __builder.AddContent(56, DateOfBirth?.ToString("MMMM dd, yyyy"));
            __builder.AddMarkupContent(57, "\r\n\r\n");

            // date input with a culture
            __builder.AddMarkupContent(58, "<div style=\"font-size:20px;margin:30px\">2. by <code>@bind-value</code> + <code>@bind-value:culture</code>.</div>\r\n");
            __builder.OpenElement(59, "input");
            __builder.AddAttribute(60, "placeholder", "2020-01-01");
            // Formats and parses with the uk-UA culture's date conventions rather than a fixed
            // pattern. It binds the same DateOfBirth as the input above, so a change in either box
            // reappears in both after the re-render.
            __builder.AddAttribute(61, "value", BindConverter.FormatValue(DateOfBirth, Ukraine));
            __builder.AddAttribute(62, "onchange", EventCallback.Factory.CreateBinder(this, (DateTime? __value) => DateOfBirth = __value, DateOfBirth, Ukraine));
            __builder.SetUpdatesAttributeName("value");
            __builder.CloseElement();
            __builder.AddMarkupContent(63, "\r\n<br>\r\nYou select: ");
            // The ?. leaves the echo empty while DateOfBirth is null, which it is until a date has
            // been stored.
            __builder.AddContent(64, DateOfBirth?.ToString("MMMM dd, yyyy"));
            __builder.AddMarkupContent(65, "\r\n\r\n<hr>\r\n\r\n");

            // radio group
            __builder.AddMarkupContent(66, "<div style=\"font-size:20px;\"><span class=\"text-primary\">3.</span>Binding  Html element <span class=\"text-primary\">&lt;input type=radio&gt;</span> (with group) by <code>@onchange</code> event, <code>checked</code> and <code>value</code> attributes.</div>\r\n");
            __builder.OpenElement(67, "div");
            __builder.AddMarkupContent(68, "\r\n\r\n");
            foreach (var ev in allData)
            {
                __builder.AddContent(69, "        ");
                __builder.OpenElement(70, "input");
                __builder.AddAttribute(71, "type", "radio");
                // All radios share the name group1, so the browser allows one checked at a time.
                // checked is recomputed each render by comparing int1 with Value; Value starts at
                // 0, which no item has, so none is checked at first.
                __builder.AddAttribute(72, "value", ev.int1);
                __builder.AddAttribute(73, "name", "group1");
                __builder.AddAttribute(74, "checked", ev.int1.Equals(Value));
                // Each radio sends its int1 as text, which OnChange parses back to an int, e.g.
                // picking the third radio gives "3" and Value 3.
                __builder.AddAttribute(75, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, OnChange));
                __builder.CloseElement();
                __builder.AddMarkupContent(76, "\r\n");
            }
            __builder.AddContent(77, "    You select:");
            __builder.AddContent(78, Value);
            __builder.AddMarkupContent(79, "\r\n\r\n");
            __builder.CloseElement();
            __builder.AddMarkupContent(80, "\r\n\r\n<hr>\r\n\r\n");

            __builder.AddMarkupContent(81, "<div style=\"font-size:20px;\"><span class=\"text-primary\">4.</span>Other Html element <span class=\"text-primary\">&lt;input type=button&gt;</span>,  <span class=\"text-primary\">&lt;textarea&gt;</span>, <span class=\"text-primary\">&lt;input type=number&gt;</span>, <span class=\"text-primary\">&lt;input type=checkbox&gt;</span>,  <span class=\"text-primary\">&lt;input type=date&gt;</span>, <span class=\"text-primary\">&lt;input type=radio&gt;</span> (without group) - can processing by the same way as above.</div>");
        }

        protected void htmlEvent1(ChangeEventArgs e)
        {
            // Stores the event's value as text. The callback was created with this component as
            // receiver, so it re-renders afterwards and the "You select" echo updates.
            Sel1 = e.Value.ToString();
        }
        private EventCallback htmlEvent2(ChangeEventArgs e)
        {
            // Writes the chosen value into Sel3 and returns a default EventCallback, which the
            // onchange lambda discards.
            Sel3 = e.Value.ToString();
            return new EventCallback();
        }
        private DateTime? DateOfBirth;
        /// <summary>
        /// Source of the options in all three selects and of the radio buttons, so changing it
        /// changes every list at once.
        /// </summary>
        private List<EventData> allData = new List<EventData>()
        { new EventData { int1 = 1, str1 = "One" },
        new EventData { int1 = 2, str1 = "Two" },
        new EventData { int1 = 3, str1 = "Three" }};
        string Sel1, Sel2, Sel3;
        private int SelectedValue { get; set; }
        private int Value { get; set; }
        /// <summary>
        /// Looked up once and reused for both formatting and parsing in the second date input.
        /// </summary>
        private CultureInfo Ukraine = CultureInfo.GetCultureInfo("uk-UA");
        private void OnChange(ChangeEventArgs e)
        {
            // int.Parse accepts only integer text; each radio's value comes from an int1, so the
            // parse sees digits.
            Value = int.Parse(e.Value.ToString());
        }
    }
}
