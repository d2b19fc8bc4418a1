/*
 * Drives the tasks page. On construction it starts five lookup loads: task categories, priorities,
 * and the current user's projects, contexts and contacts. It also subscribes to messenger messages
 * for new, edit and navigation requests. Each load callback bumps a shared counter, and when it
 * reaches five a DataLoadedArgs message is broadcast. New and edit messages set Mode, then route
 * by entity type to one of three events a view can subscribe to in order to open a project,
 * context or contact form.
 */
#region "Using"

using System.ComponentModel.Composition;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using Telerik.Windows.Controls;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using TaskIt.Core;
using TaskIt.Infrastructure;
using TaskIt.ViewModels;
using TaskIt.Web;

#endregion

namespace TaskIt.Modules.Tasks.ViewModels
{
    /// <summary>
    /// Exported through MEF so the composition container can create and supply this view model.
    /// </summary>
    [Export]
    public class TasksPageViewModel : TaskItViewModelBase
    {
        #region "Data variables"

        /// <summary>
        /// Counts completed load callbacks; it starts at zero and is only incremented, so the
        /// completion message is sent once, when it reaches exactly five.
        /// </summary>
        private int _dataSetsLoaded = 0;
       
        #endregion

        public TasksPageViewModel()
        {
            LoadData();

            // Registering with this instance as recipient ties the handlers to this view model;
            // messages sent before these calls are not received.
            Messenger.Default.Register<NewEntityArgs>(this, OnNewItem);
            Messenger.Default.Register<EditEntityArgs>(this, OnEditItem);
            Messenger.Default.Register<NavigateToModuleArgs>(this, OnNavigateToModule);
        }

        private void LoadData()
        {
            // The user ID scopes only the project, context and contact requests; categories and
            // priorities are requested without it.
            long userID = TaskIt.Core.Utils.CurrentUserID;

            // The five requests are issued back to back and their callbacks may finish in any
            // order, so completion is tracked by count rather than by sequence.
            DataProvider.GetTaskCategories(OnTaskCategoriesLoaded);
            DataProvider.GetPriorities(OnPrioritiesLoaded);
            DataProvider.GetProjects(userID, OnProjectsLoaded);
            DataProvider.GetContexts(userID, OnContextsLoaded);
            DataProvider.GetContacts(userID, OnContactsLoaded);
        }

        #region "Event handlers"

        public void OnNavigateToModule(NavigateToModuleArgs args)
        {
            if (args.Module == ModuleEnum.Tasks)
                MessageBox.Show("You have arrived");
        }

        private void OnNewItem(NewEntityArgs args)
        {
            // Mode is set before ShowForm so a form opened by the raised event can read whether it
            // is new or edit.
            Mode = ItemMode.New;
            ShowForm(args.EntityType);
        }

        private void OnEditItem(EditEntityArgs args)
        {
            Mode = ItemMode.Edit;
            ShowForm(args.EntityType);
        }

        #endregion

        #region "Show new forms"

        public void ShowForm(EntityType entityType)
        {
            // Entity types other than project, context and contact match no case, so no form is
            // shown.
            switch (entityType)
            {
                case EntityType.Project:
                    NotifyViewProjectForm();
                    break;
                case EntityType.Context:
                    NotifyViewContextForm();
                    break;
                case EntityType.Contact:
                    NotifyViewContactForm();
                    break;
            }
        }

        #endregion

        #region "Load data"

        private void OnTaskCategoriesLoaded(LoadOperation<TaskCategory> loadOperation)
        {
            UpdateDataLoadCount();
        }

        private void OnProjectsLoaded(LoadOperation<Project> loadOperation)
        {
            UpdateDataLoadCount();
        }

        private void OnContextsLoaded(LoadOperation<Context> loadOperation)
        {
            UpdateDataLoadCount();
        }

        private void OnContactsLoaded(LoadOperation<Contact> loadOperation)
        {
            UpdateDataLoadCount();
        }

        private void OnPrioritiesLoaded(LoadOperation<Priority> loadOperation)
        {
            UpdateDataLoadCount();
        }
        
        private void UpdateDataLoadCount()
        {
            _dataSetsLoaded++;
            CheckDataLoadCount();
        }

        private void CheckDataLoadCount()
        {
            // Five matches the number of requests in LoadData; with a sixth request and this
            // unchanged, the message would be sent before the last set arrives.
            if (_dataSetsLoaded == 5)
            {
                Messenger.Default.Send(new DataLoadedArgs());
            }
        }

        #endregion

        #region Notification Events

        public event RoutedEventHandler ViewProjectForm;

        public void NotifyViewProjectForm()
        {
            // The null check skips raising when no view has subscribed; the context and contact
            // events follow the same pattern.
            if (ViewProjectForm != null)
                ViewProjectForm(this, new RoutedEventArgs());
        }

        public event RoutedEventHandler ViewContextForm;

        public void NotifyViewContextForm()
        {
            if (ViewContextForm != null)
                ViewContextForm(this, new RoutedEventArgs());
        }

        public event RoutedEventHandler ViewContactForm;

        public void NotifyViewContactForm()
        {
            if (ViewContactForm != null)
                ViewContactForm(this, new RoutedEventArgs());
        }

        #endregion
    }
}
