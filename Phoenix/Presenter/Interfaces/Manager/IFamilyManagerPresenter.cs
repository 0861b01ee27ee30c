/*
 * Manager contract for a patient's family. It raises events that carry the Patient being loaded
 * and each Relation that is inserted, updated or deleted, holds the RelationType list, and reports
 * FamilyFailedOn errors.
 */
using System;
using System.Collections.Generic;
using Phoenix.Helpers.Misc;
using Phoenix.Model.Bll.Domain;
using Phoenix.Presenter.Helpers;
using Phoenix.Presenter.Interfaces.Interfaces;

namespace Phoenix.Presenter.Interfaces.Manager
{
    public interface IFamilyManagerPresenter
        : IManager
    {
        event EventHandler<EventArgs<Patient>> PatientLoading;
        event EventHandler Refreshed;
        event EventHandler<EventArgs<Relation>> RelationDeleted;
        event EventHandler<EventArgs<Relation>> RelationInserted;
        event EventHandler<EventArgs<Relation>> RelationUpdated;
        List<RelationType> RelationTypes { get; set; }
        void SetError(FamilyFailedOn failure, string errorMessage);
    }

    public enum FamilyFailedOn
    {
        /// <summary>
        /// RecursiveRelation is the only failure category, and SetError takes it together with a
        /// message.
        /// </summary>
        RecursiveRelation
    }
}
