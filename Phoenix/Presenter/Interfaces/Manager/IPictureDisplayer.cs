/*
 * Contract for showing pictures. It raises one event to load all pictures and another to show a
 * single picture chosen by a long value, and it holds the Picture array and the displayed Image.
 */
using System;
using System.Drawing;
using Phoenix.Helpers.Misc;
using Phoenix.Model.Bll.Domain;

namespace Phoenix.Presenter.Interfaces.Manager
{
    public interface IPictureDisplayer
    {
        event EventHandler AllPicturesLoading;
        event EventHandler<EventArgs<long>> DisplayingPicture;
        Image DisplayedImage { get; set; }
        Picture[] Pictures { get; set; }
    }
}
