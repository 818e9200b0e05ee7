/*
 * Declares completion-event argument types, one per named operation. Each derives from
 * AsyncCompletedEventArgs and hands its error, cancelled flag and user state unchanged to the base
 * constructor. None adds a member, so a handler that receives any of them can read only Error,
 * Cancelled and UserState and never a returned value. Because they all share that base, one
 * handler written against AsyncCompletedEventArgs can serve any of them.
 */
namespace VimApi_40
{
    using System;
    using System.ComponentModel;

    /// <summary>
    /// Adds nothing to its base; any value the operation produces is not carried here.
    /// </summary>
    public class Destroy_TaskCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// error is null when the operation succeeded, and cancelled is true when it was stopped
        /// before finishing. userState comes back unchanged as UserState, which lets a caller match
        /// this completion to the call that started it.
        /// </summary>
        public Destroy_TaskCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class DisableFeatureCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// Reading Error or Cancelled does not throw. RaiseExceptionIfNecessary throws a
        /// TargetInvocationException wrapping Error when Error is set, or else an
        /// InvalidOperationException when Cancelled is true.
        /// </summary>
        public DisableFeatureCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class DisableSecondaryVM_TaskCompletedEventArgs : AsyncCompletedEventArgs
    {
        public DisableSecondaryVM_TaskCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class DisconnectHost_TaskCompletedEventArgs : AsyncCompletedEventArgs
    {
        public DisconnectHost_TaskCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    /// <summary>
    /// Named like a question, yet it has no member for the answer, only the three base values.
    /// </summary>
    public class DoesCustomizationSpecExistCompletedEventArgs : AsyncCompletedEventArgs
    {
        public DoesCustomizationSpecExistCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class EagerZeroVirtualDisk_TaskCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// The base stores the three values read-only, so they are fixed once this constructor
        /// returns.
        /// </summary>
        public EagerZeroVirtualDisk_TaskCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class EnableFeatureCompletedEventArgs : AsyncCompletedEventArgs
    {
        public EnableFeatureCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class EnableSecondaryVM_TaskCompletedEventArgs : AsyncCompletedEventArgs
    {
        public EnableSecondaryVM_TaskCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class EnterMaintenanceMode_TaskCompletedEventArgs : AsyncCompletedEventArgs
    {
        public EnterMaintenanceMode_TaskCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    /// <summary>
    /// Like the rest, the class is public and not sealed.
    /// </summary>
    public class EstimateDatabaseSizeCompletedEventArgs : AsyncCompletedEventArgs
    {
        public EstimateDatabaseSizeCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class ExecuteHostProfileCompletedEventArgs : AsyncCompletedEventArgs
    {
        public ExecuteHostProfileCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class ExitMaintenanceMode_TaskCompletedEventArgs : AsyncCompletedEventArgs
    {
        public ExitMaintenanceMode_TaskCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class ExpandVmfsDatastoreCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// A null userState is passed on as is, and UserState then returns null.
        /// </summary>
        public ExpandVmfsDatastoreCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class ExportProfileCompletedEventArgs : AsyncCompletedEventArgs
    {
        public ExportProfileCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class ExportVAppCompletedEventArgs : AsyncCompletedEventArgs
    {
        public ExportVAppCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class ExportVmCompletedEventArgs : AsyncCompletedEventArgs
    {
        public ExportVmCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class ExtendVirtualDisk_TaskCompletedEventArgs : AsyncCompletedEventArgs
    {
        public ExtendVirtualDisk_TaskCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class ExtendVmfsDatastoreCompletedEventArgs : AsyncCompletedEventArgs
    {
        public ExtendVmfsDatastoreCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    /// <summary>
    /// Only the outcome of the call is recorded here.
    /// </summary>
    public class ExtractOvfEnvironmentCompletedEventArgs : AsyncCompletedEventArgs
    {
        public ExtractOvfEnvironmentCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class FetchDVPortKeysCompletedEventArgs : AsyncCompletedEventArgs
    {
        public FetchDVPortKeysCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class FetchDVPortsCompletedEventArgs : AsyncCompletedEventArgs
    {
        public FetchDVPortsCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class FindAllByDnsNameCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// Any matches found are not part of these arguments.
        /// </summary>
        public FindAllByDnsNameCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class FindAllByIpCompletedEventArgs : AsyncCompletedEventArgs
    {
        public FindAllByIpCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class FindAllByUuidCompletedEventArgs : AsyncCompletedEventArgs
    {
        public FindAllByUuidCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class FindAssociatedProfileCompletedEventArgs : AsyncCompletedEventArgs
    {
        public FindAssociatedProfileCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class FindByDatastorePathCompletedEventArgs : AsyncCompletedEventArgs
    {
        public FindByDatastorePathCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class FindByDnsNameCompletedEventArgs : AsyncCompletedEventArgs
    {
        public FindByDnsNameCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class FindByInventoryPathCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// Same shape as its neighbours: three constructor values forwarded to the base.
        /// </summary>
        public FindByInventoryPathCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class FindByIpCompletedEventArgs : AsyncCompletedEventArgs
    {
        public FindByIpCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class FindByUuidCompletedEventArgs : AsyncCompletedEventArgs
    {
        public FindByUuidCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class FindChildCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// No property exposes a found child; handlers see only failure, cancellation and user
        /// state.
        /// </summary>
        public FindChildCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class FindExtensionCompletedEventArgs : AsyncCompletedEventArgs
    {
        public FindExtensionCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class FormatVmfsCompletedEventArgs : AsyncCompletedEventArgs
    {
        public FormatVmfsCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class GenerateConfigTaskListCompletedEventArgs : AsyncCompletedEventArgs
    {
        public GenerateConfigTaskListCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class GenerateLogBundles_TaskCompletedEventArgs : AsyncCompletedEventArgs
    {
        public GenerateLogBundles_TaskCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class GetAlarmCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// Passes its arguments straight to AsyncCompletedEventArgs without checking them.
        /// </summary>
        public GetAlarmCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class GetAlarmStateCompletedEventArgs : AsyncCompletedEventArgs
    {
        public GetAlarmStateCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class GetCustomizationSpecCompletedEventArgs : AsyncCompletedEventArgs
    {
        public GetCustomizationSpecCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class GetPublicKeyCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// Carries no key value; the base members are all it has.
        /// </summary>
        public GetPublicKeyCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class ImpersonateUserCompletedEventArgs : AsyncCompletedEventArgs
    {
        public ImpersonateUserCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class ImportVAppCompletedEventArgs : AsyncCompletedEventArgs
    {
        public ImportVAppCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class InflateVirtualDisk_TaskCompletedEventArgs : AsyncCompletedEventArgs
    {
        public InflateVirtualDisk_TaskCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    /// <summary>
    /// InstallHostPatchV2_Task and InstallHostPatch_Task below are separate types with identical
    /// members, so code that must take both can accept AsyncCompletedEventArgs.
    /// </summary>
    public class InstallHostPatchV2_TaskCompletedEventArgs : AsyncCompletedEventArgs
    {
        public InstallHostPatchV2_TaskCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class InstallHostPatch_TaskCompletedEventArgs : AsyncCompletedEventArgs
    {
        public InstallHostPatch_TaskCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class LoginBySSPICompletedEventArgs : AsyncCompletedEventArgs
    {
        public LoginBySSPICompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    /// <summary>
    /// The Login variants around here differ only in name; each holds the same three base values.
    /// </summary>
    public class LoginCompletedEventArgs : AsyncCompletedEventArgs
    {
        public LoginCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class LoginExtensionByCertificateCompletedEventArgs : AsyncCompletedEventArgs
    {
        public LoginExtensionByCertificateCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class LoginExtensionBySubjectNameCompletedEventArgs : AsyncCompletedEventArgs
    {
        public LoginExtensionBySubjectNameCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class MakePrimaryVM_TaskCompletedEventArgs : AsyncCompletedEventArgs
    {
        public MakePrimaryVM_TaskCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class MergeDvs_TaskCompletedEventArgs : AsyncCompletedEventArgs
    {
        public MergeDvs_TaskCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    /// <summary>
    /// A handler should check Error and Cancelled before relying on the operation's effect.
    /// </summary>
    public class MigrateVM_TaskCompletedEventArgs : AsyncCompletedEventArgs
    {
        public MigrateVM_TaskCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class ModifyListViewCompletedEventArgs : AsyncCompletedEventArgs
    {
        public ModifyListViewCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class MoveDVPort_TaskCompletedEventArgs : AsyncCompletedEventArgs
    {
        public MoveDVPort_TaskCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class MoveDatastoreFile_TaskCompletedEventArgs : AsyncCompletedEventArgs
    {
        public MoveDatastoreFile_TaskCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class MoveHostInto_TaskCompletedEventArgs : AsyncCompletedEventArgs
    {
        public MoveHostInto_TaskCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class MoveIntoFolder_TaskCompletedEventArgs : AsyncCompletedEventArgs
    {
        public MoveIntoFolder_TaskCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class MoveInto_TaskCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// Forwards to the base constructor unchanged, like every type in this namespace.
        /// </summary>
        public MoveInto_TaskCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class MoveVirtualDisk_TaskCompletedEventArgs : AsyncCompletedEventArgs
    {
        public MoveVirtualDisk_TaskCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class OpenInventoryViewFolderCompletedEventArgs : AsyncCompletedEventArgs
    {
        public OpenInventoryViewFolderCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    /// <summary>
    /// Whatever a parse yields is not carried; only the outcome fields are.
    /// </summary>
    public class ParseDescriptorCompletedEventArgs : AsyncCompletedEventArgs
    {
        public ParseDescriptorCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class PerformDvsProductSpecOperation_TaskCompletedEventArgs : AsyncCompletedEventArgs
    {
        public PerformDvsProductSpecOperation_TaskCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class PowerDownHostToStandBy_TaskCompletedEventArgs : AsyncCompletedEventArgs
    {
        public PowerDownHostToStandBy_TaskCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class PowerOffVApp_TaskCompletedEventArgs : AsyncCompletedEventArgs
    {
        public PowerOffVApp_TaskCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class PowerOffVM_TaskCompletedEventArgs : AsyncCompletedEventArgs
    {
        public PowerOffVM_TaskCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    /// <summary>
    /// Gives one completion for the whole call, with a single error and cancelled flag.
    /// </summary>
    public class PowerOnMultiVM_TaskCompletedEventArgs : AsyncCompletedEventArgs
    {
        public PowerOnMultiVM_TaskCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class PowerOnVApp_TaskCompletedEventArgs : AsyncCompletedEventArgs
    {
        public PowerOnVApp_TaskCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class PowerOnVM_TaskCompletedEventArgs : AsyncCompletedEventArgs
    {
        public PowerOnVM_TaskCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class PowerUpHostFromStandBy_TaskCompletedEventArgs : AsyncCompletedEventArgs
    {
        public PowerUpHostFromStandBy_TaskCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class PromoteDisks_TaskCompletedEventArgs : AsyncCompletedEventArgs
    {
        public PromoteDisks_TaskCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    /// <summary>
    /// Query results are not members here; Error, Cancelled and UserState are the only values.
    /// </summary>
    public class QueryAssignedLicensesCompletedEventArgs : AsyncCompletedEventArgs
    {
        public QueryAssignedLicensesCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class QueryAvailableDisksForVmfsCompletedEventArgs : AsyncCompletedEventArgs
    {
        public QueryAvailableDisksForVmfsCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class QueryAvailableDvsSpecCompletedEventArgs : AsyncCompletedEventArgs
    {
        public QueryAvailableDvsSpecCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class QueryAvailablePartitionCompletedEventArgs : AsyncCompletedEventArgs
    {
        public QueryAvailablePartitionCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class QueryAvailablePerfMetricCompletedEventArgs : AsyncCompletedEventArgs
    {
        public QueryAvailablePerfMetricCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class QueryAvailableTimeZonesCompletedEventArgs : AsyncCompletedEventArgs
    {
        public QueryAvailableTimeZonesCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    /// <summary>
    /// Same three-value form, with no data of its own.
    /// </summary>
    public class QueryBootDevicesCompletedEventArgs : AsyncCompletedEventArgs
    {
        public QueryBootDevicesCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class QueryChangedDiskAreasCompletedEventArgs : AsyncCompletedEventArgs
    {
        public QueryChangedDiskAreasCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class QueryCompatibleHostForExistingDvsCompletedEventArgs : AsyncCompletedEventArgs
    {
        public QueryCompatibleHostForExistingDvsCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class QueryCompatibleHostForNewDvsCompletedEventArgs : AsyncCompletedEventArgs
    {
        public QueryCompatibleHostForNewDvsCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class QueryComplianceStatusCompletedEventArgs : AsyncCompletedEventArgs
    {
        public QueryComplianceStatusCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class QueryConfigOptionCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// QueryConfigOption and QueryConfigOptionDescriptor below are distinct types with the same
        /// members.
        /// </summary>
        public QueryConfigOptionCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }

    public class QueryConfigOptionDescriptorCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// The last of the forwarding constructors; it too stores nothing beyond the base values.
        /// </summary>
        public QueryConfigOptionDescriptorCompletedEventArgs(Exception error, bool cancelled, object userState) : base(error, cancelled, userState) { }
    }
}
