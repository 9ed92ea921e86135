/*
 * Shows the last click coordinates it was given. A click in its box hands the new MouseEventArgs
 * to Event2, so the parent can store them and pass them back as value2.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace BlazorComponents1.Pages
{
    // Bound by the @bind-value2 + @bind-value2:event="Event2" form.
    public class Component2 : ComponentBase
    {
        [Parameter] public MouseEventArgs value2 { get; set; }
        [Parameter] public EventCallback<MouseEventArgs> Event2 { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "style", "border:1px solid blue;width:400px;height:100px");
            // Event2 receives the click's MouseEventArgs directly.
            __builder.AddAttribute(2, "onclick", Event2);
            __builder.AddContent(3, $"Component2 (click here): {value2.ClientX},{value2.ClientY}");
            __builder.CloseElement();
        }
    }
}
