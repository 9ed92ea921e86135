/*
 * Works like the Component2 box, but the click goes to value3Changed, whose name pairs with value3
 * so that a plain @bind-value3 wires the parent's setter without naming an event.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace BlazorComponents1.Pages
{
    // Bound by the @bind-value3 form, through the reserved name value3Changed.
    public class Component3 : ComponentBase
    {
        [Parameter] public MouseEventArgs value3 { get; set; }
        [Parameter] public EventCallback<MouseEventArgs> value3Changed { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "style", "border:1px solid green;width:400px;height:100px");
            // The parent's bound value becomes the click's MouseEventArgs, which then comes back
            // as value3 when the parent renders again.
            __builder.AddAttribute(2, "onclick", value3Changed);
            __builder.AddContent(3, $"Component3 (click here): {value3.ClientX},{value3.ClientY}");
            __builder.CloseElement();
        }
    }
}
