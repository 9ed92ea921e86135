/*
 * Builds the page shell as a fixed render tree: static head markup, then a body holding Routes,
 * then the script tag that loads the Blazor runtime the interactive mode depends on.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace BlazorComponents1
{
    // The root component: the HTML document, with the router run interactively on the server.
    public class App : ComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.AddMarkupContent(0, "<!DOCTYPE html>\r\n");
            __builder.OpenElement(1, "html");
            __builder.AddMarkupContent(2, "<head><meta charset=\"utf-8\"><base href=\"/\"><title>BlazorComponents1</title></head>\r\n");
            __builder.OpenElement(3, "body");
            __builder.OpenComponent<Routes>(4);
            // Must come after OpenComponent and before CloseComponent; it makes Routes and every
            // page it renders run over the server connection.
            __builder.AddComponentRenderMode(RenderMode.InteractiveServer);
            __builder.CloseComponent();
            __builder.AddMarkupContent(5, "\r\n<script src=\"_framework/blazor.web.js\"></script>");
            // Closes body and then html, the reverse of their opening order.
            __builder.CloseElement();
            __builder.CloseElement();
        }
    }
}
