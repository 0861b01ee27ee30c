/*
 * Contract for a view that is given the reference lists of doctors, drugs, insurances,
 * pathologies, practices, relations and reputations, along with one item to manage.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Phoenix.Model.Bll.Domain;

namespace Phoenix.Presenter.Interfaces
{
    public interface IAdministrationPresenter
    {
        event EventHandler<RefreshEventArgs> Refreshed;

        IList<Doctor> Doctors { get; set; }
        IList<DoctorType> DoctorTypes { get; set; }
        IList<Drug> Drugs { get; set; }
        IList<DrugType> DrugTypes { get; set; }
        IList<Insurance> Insurances { get; set; }
        /// <summary>
        /// Untyped, unlike the lists, so callers must cast it to the kind of item they expect.
        /// </summary>
        object ItemToManage { get; set; }
        IList<Pathology> Pathologies { get; set; }
        IList<PathologyType> PathologyTypes { get; set; }
        IList<Practice> Practices { get; set; }
        IList<RelationType> RelationTypes { get; set; }
        IList<Reputation> Reputations { get; set; }
    }
}
