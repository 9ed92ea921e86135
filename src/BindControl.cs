/*
 * Renders a page that keeps one MouseEventArgs value and binds it three ways. Two text inputs edit
 * its ClientX and ClientY. Two child components each get the object plus a callback that swaps in
 * whatever MouseEventArgs they raise. Every binder and callback targets this component, so each
 * change re-renders it and pushes the current object back into the inputs and both children.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace BlazorComponents1.Pages
{
    [Route("/BindControl")]
    public class BindControl : ComponentBase
    {
        /// <summary>
        /// Shared by all four bindings. The child callbacks replace the whole object instead of
        /// editing it, so after a child raises its event the inputs show the new object's
        /// coordinates.
        /// </summary>
        private MouseEventArgs inputValue = new MouseEventArgs();

        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.AddMarkupContent(0, "<div style=\"font-size:20px\">Two way to pass parameters to component by binding <code>bind</code>, <code>bind-xxx</code>, <code>bind-xxx:event=</code> with implicit event (<code>EventCallback</code>) and with reserved event's name <code>..Changed</code>.</div>\r\n<br>\r\n\r\n\r\n");

            __builder.OpenElement(1, "p");
            __builder.AddContent(2, "inputValue \u00A0");

            __builder.OpenElement(3, "input");
            __builder.AddAttribute(4, "value", BindConverter.FormatValue(inputValue.ClientX));
            // Parses the changed text as a double and writes it into ClientX of the shared object,
            // changing it in place, unlike the child callbacks which swap the reference.
            __builder.AddAttribute(5, "onchange", EventCallback.Factory.CreateBinder(this, (double __value) => inputValue.ClientX = __value, inputValue.ClientX));
            __builder.SetUpdatesAttributeName("value");
            __builder.CloseElement();

            __builder.AddContent(6, ",");

            __builder.OpenElement(7, "input");
            __builder.AddAttribute(8, "value", BindConverter.FormatValue(inputValue.ClientY));
            __builder.AddAttribute(9, "onchange", EventCallback.Factory.CreateBinder(this, (double __value) => inputValue.ClientY = __value, inputValue.ClientY));
            __builder.SetUpdatesAttributeName("value");
            __builder.CloseElement();

            __builder.CloseElement();
            __builder.AddMarkupContent(10, "\r\n\r\n");

            // Component2 gets its value and a callback under the separate name Event2, wired by
            // hand.
            __builder.OpenComponent<Component2>(11);
            __builder.AddAttribute(12, "value2", inputValue);
            __builder.AddAttribute(13, "Event2", EventCallback.Factory.Create<MouseEventArgs>(this, (MouseEventArgs __value) => inputValue = __value));
            __builder.CloseComponent();

            __builder.AddMarkupContent(14, "\r\n<br>\r\n");

            __builder.OpenComponent<Component3>(15);
            __builder.AddAttribute(16, "value3", inputValue);
            // value3 with value3Changed follows the Value/ValueChanged naming pair that a bind on
            // value3 expands to.
            __builder.AddAttribute(17, "value3Changed", EventCallback.Factory.Create<MouseEventArgs>(this, (MouseEventArgs __value) => inputValue = __value));
            __builder.CloseComponent();
        }
    }
}
