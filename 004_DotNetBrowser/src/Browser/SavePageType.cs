namespace DotNetBrowser.Browser
{
    /// Specifies the webpage content format when saving it in a file using
    /// {@link DotNetBrowser.Browser.IBrowser#saveWebPage(String, SavePageType)} method.
    public enum SavePageType
    {
        /// Saves only the HTML markup of the currently open webpage.
        /// <p>
        /// Example filename: Myfile.html.
        Html = 1,

        /// Saves the complete webpage. In addition to the HTML markup, the browser downloads
        /// all the referenced resources, such as images, CSS style sheets, and script resources and save them in a
        /// separate sub-folder at the same location. In addition, the browser rewrites the HTML markup to link to
        /// locally stored resources in the sub-folder instead of linking to URLs for the resources.
        /// <p>
        /// Example filename for the main HTML file: Myfile.html.
        /// <p>
        /// Example locations that the browser stores resources at:
        /// <ul>
        ///   <li> Myfile_files/logo.png
        ///   <li> Myfile_files/style.css
        ///   <li> Myfile_files/script.js
        /// </ul>
        CompletePage = 2,

        /// Similar to the complete webpage except that the browser downloads all the referenced resources, such as
        /// images, CSS style sheets, and script resources and saves them in a MHTML (.mht) file format in which every
        /// referenced resource is represented by a MIME encoded part.
        /// <p>
        /// MHTML (.mht) files help you store an entire HTML page and its associated resources into a single file
        /// that you can share with other users so that they can view the HTML content in their web browsers.
        /// <p>
        /// When an MHTML (.mht) file loads in a web browser, the web browser extracts the information contained in
        /// different MIME parts and displays the HTML content without needing to download any other resources from
        /// locations on the web or a local hard disk.
        /// <p>
        /// Example filename: Myfile.mht.
        MHtml = 3
    }
}
