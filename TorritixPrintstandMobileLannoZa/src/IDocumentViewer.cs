/*
 * Contract for a disposable document viewer control. A caller initializes it, passes a
 * PdfViewModel through SetModel, and then loads the document. The viewer reports taps, page
 * changes, link actions, the start and end of a text search, and document load through events. It
 * also exposes zoom, current page, a hex background color, the page presentation mode and
 * visibility, together with annotation load and save, text search, closing and memory purging.
 */
using System;
using Torritix.PrintStand.Mobile.Controls;
using Torritix.PrintStand.Mobile.Domain;
using Torritix.PrintStand.Mobile.ViewModels;

namespace Torritix.Printstand.Mobile.LannoZa
{
    public interface IDocumentViewer: IDisposable
    {
        event EventHandler OnPageTapped;
        event EventHandler<PageChangeEventArgs> OnPageChanged;
        event EventHandler<LinkActionEventArgs> OnLinkAction;
        event EventHandler OnTextSearchStarted;
        event EventHandler OnTextSearchEnded;
        event EventHandler OnDocLoaded;

        void Initialize();

        void SetModel(PdfViewModel model);
        
        void LoadDocument();
        void OpenURL();
        void ClearSelection();

        void LoadAnnotations();
        void SaveAnnotations();

        void FindText(string text);

        void CloseDoc();

        void PurgeMemory();

        float Zoom { get; set; }

        int CurrentPageNumber { get; set; }

        string BackgroundColorHex { get; set; }

        PagePresentationModes PagePresentation { get; set; }

        bool IsShowingDocument { get; }

        string CurrentDocumentPath { get; }

        bool Hidden { get; set; }
    }
}
