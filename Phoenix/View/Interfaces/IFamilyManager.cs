/*
 * The tab for a patient's family relations. Session subscribes to its events: PatientLoading
 * becomes the session's PatientSelected, and each relation insert, update or delete raises the
 * session's Modified event.
 */
namespace Phoenix.View.Interfaces
{
    using Phoenix.Presenter.Interfaces;
    using Phoenix.Helpers.Misc;
    using Phoenix.Model.Bll.Domain;
    using System.Collections.Generic;
    using System;

    public interface IFamilyManager : IManager, IClosableBox
    {
        event EventHandler<EventArgs<Patient>> PatientLoading;
        event EventHandler<EventArgs<Relation>> RelationDeleted;
        event EventHandler<EventArgs<Relation>> RelationInserted;
        event EventHandler<EventArgs<Relation>> RelationUpdated;
        event EventHandler Refreshed;

        Patient Patient { get; set; }
        List<RelationType> RelationTypes { get; set; }
    }
}
