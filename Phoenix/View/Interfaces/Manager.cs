/*
 * IManager is what each session tab implements: Session.Refresh calls RefreshData on every tab,
 * and each tab exposes a Description, an IconValue and a Refreshed event.
 */
using System;

namespace Phoenix.View.Interfaces
{
    public enum IconValue
    {
        Root,
        Patient,
        Family,
        MedicalCard,
        Bmi,
        Picture,
        Prescription,
        Pathology,
        Meeting,
        None
    }

    public interface IManager
    {
        event EventHandler Refreshed;
        void RefreshData();
        string Description { get; }
        IconValue IconValue { get; }
    }
}
