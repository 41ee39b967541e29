/*
 * Declares an interface whose implementers expose four events typed by ResourceScope, two by
 * OptionsTree and one Action<BackupItemVM>, along with methods that take RegistryManager values or
 * bool flags, or nothing at all. A sealed class beside it holds only a static readonly field of
 * its own type, which nothing in it assigns.
 */
using System;
using ipbe.presenter;
using IPhoneBackupUtil.a;
using ResourceScope = a.ResourceScope;

namespace ipbe.data
{
    public interface ActionAttribute
    {
        event OptionsTree ChangeCommand;

        void AllocatePage();

        void SearchDockingPane(RegistryManager sender);

        void ChangeOutline(RegistryManager[] control);

        event Action<ipbe.presenter.BackupItemVM> AddAspect;

        event ResourceScope BatchBuildBuilder;

        void ShowDevice(bool visible, bool enabled, bool selected);

        void Enable(bool enabled);

        event OptionsTree TestDatabase;

        event ResourceScope QuoteMenuItem;

        event ResourceScope UnregisterWindow;

        event ResourceScope EditTreeNode;
    }

    internal sealed class ActionAttributeLineSite
    {
        protected internal static readonly ActionAttributeLineSite parentLock;
    }
}
