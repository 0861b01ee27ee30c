/*
 * Splits the MedicalCardType contract into two interfaces. The input view exposes a read-only
 * item, change events and error methods. The manager presenter extends it with a settable item,
 * the list of types and a Refreshed event.
 */
using System;
using System.Collections.Generic;
using Phoenix.Model.Bll.Domain;

namespace Phoenix.Presenter.Interfaces.Manager
{
    public enum MedicalCardTypeFailedOn
    {
        EmptyTitle
    }

    public interface IMedicalCardTypeInputView
    {
        event EventHandler Deleted;
        event EventHandler Inserted;
        event EventHandler Updated;
        MedicalCardType ItemToManage { get; }
        void ClearError();
        void Invalidate(MedicalCardTypeFailedOn failure, string errorMessage);
    }
    
    public interface IMedicalCardTypeManagerPresenter
        : IMedicalCardTypeInputView
    {
        event EventHandler Refreshed;
        /// <summary>
        /// new hides the inherited read-only ItemToManage with a get/set version. Code typed as
        /// IMedicalCardTypeInputView still sees only the getter, and one implementation can satisfy
        /// both interfaces.
        /// </summary>
        new MedicalCardType ItemToManage { get; set; }
        List<MedicalCardType> MedicalCardTypes { get; set; }
    }
}
