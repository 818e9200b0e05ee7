namespace VimApi_40
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void DestroyChildrenCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void DestroyCollectorCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void DestroyDatastoreCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void DestroyIpPoolCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void DestroyNetworkCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void DestroyProfileCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void DestroyPropertyFilterCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void DestroyViewCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void Destroy_TaskCompletedEventHandler(object sender, Destroy_TaskCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void DisableFeatureCompletedEventHandler(object sender, DisableFeatureCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void DisableHyperThreadingCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void DisableMultipathPathCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void DisableRulesetCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void DisableSecondaryVM_TaskCompletedEventHandler(object sender, DisableSecondaryVM_TaskCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void DisconnectHost_TaskCompletedEventHandler(object sender, DisconnectHost_TaskCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void DissociateProfileCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void DoesCustomizationSpecExistCompletedEventHandler(object sender, DoesCustomizationSpecExistCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [Serializable]
    [XmlType(Namespace = "urn:vim25")]
    public enum DpmBehavior
    {
        manual,
        automated,
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [Serializable]
    [XmlType(Namespace = "urn:vim25")]
    public enum DrsBehavior
    {
        manual,
        partiallyAutomated,
        fullyAutomated,
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void DuplicateCustomizationSpecCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void EagerZeroVirtualDisk_TaskCompletedEventHandler(object sender, EagerZeroVirtualDisk_TaskCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void EnableAlarmActionsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void EnableFeatureCompletedEventHandler(object sender, EnableFeatureCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void EnableHyperThreadingCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void EnableMultipathPathCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void EnableRulesetCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void EnableSecondaryVM_TaskCompletedEventHandler(object sender, EnableSecondaryVM_TaskCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void EnterMaintenanceMode_TaskCompletedEventHandler(object sender, EnterMaintenanceMode_TaskCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void EstimateDatabaseSizeCompletedEventHandler(object sender, EstimateDatabaseSizeCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [Serializable]
    [XmlType(Namespace = "urn:vim25")]
    public enum EventFilterSpecRecursionOption
    {
        self,
        children,
        all,
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void ExecuteHostProfileCompletedEventHandler(object sender, ExecuteHostProfileCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void ExitMaintenanceMode_TaskCompletedEventHandler(object sender, ExitMaintenanceMode_TaskCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void ExpandVmfsDatastoreCompletedEventHandler(object sender, ExpandVmfsDatastoreCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void ExpandVmfsExtentCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void ExportProfileCompletedEventHandler(object sender, ExportProfileCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void ExportVAppCompletedEventHandler(object sender, ExportVAppCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void ExportVmCompletedEventHandler(object sender, ExportVmCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void ExtendVirtualDisk_TaskCompletedEventHandler(object sender, ExtendVirtualDisk_TaskCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void ExtendVmfsDatastoreCompletedEventHandler(object sender, ExtendVmfsDatastoreCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void ExtractOvfEnvironmentCompletedEventHandler(object sender, ExtractOvfEnvironmentCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void FetchDVPortKeysCompletedEventHandler(object sender, FetchDVPortKeysCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void FetchDVPortsCompletedEventHandler(object sender, FetchDVPortsCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [Serializable]
    [XmlType(Namespace = "urn:vim25")]
    public enum FibreChannelPortType
    {
        fabric,
        loop,
        pointToPoint,
        unknown,
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void FindAllByDnsNameCompletedEventHandler(object sender, FindAllByDnsNameCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void FindAllByIpCompletedEventHandler(object sender, FindAllByIpCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void FindAllByUuidCompletedEventHandler(object sender, FindAllByUuidCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void FindAssociatedProfileCompletedEventHandler(object sender, FindAssociatedProfileCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void FindByDatastorePathCompletedEventHandler(object sender, FindByDatastorePathCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void FindByDnsNameCompletedEventHandler(object sender, FindByDnsNameCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void FindByInventoryPathCompletedEventHandler(object sender, FindByInventoryPathCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void FindByIpCompletedEventHandler(object sender, FindByIpCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void FindByUuidCompletedEventHandler(object sender, FindByUuidCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void FindChildCompletedEventHandler(object sender, FindChildCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void FindExtensionCompletedEventHandler(object sender, FindExtensionCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void FormatVmfsCompletedEventHandler(object sender, FormatVmfsCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [Serializable]
    [XmlType(Namespace = "urn:vim25")]
    public enum FtIssuesOnHostHostSelectionType
    {
        user,
        vc,
        drs,
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void GenerateConfigTaskListCompletedEventHandler(object sender, GenerateConfigTaskListCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void GenerateLogBundles_TaskCompletedEventHandler(object sender, GenerateLogBundles_TaskCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void GetAlarmCompletedEventHandler(object sender, GetAlarmCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void GetAlarmStateCompletedEventHandler(object sender, GetAlarmStateCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void GetCustomizationSpecCompletedEventHandler(object sender, GetCustomizationSpecCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void GetPublicKeyCompletedEventHandler(object sender, GetPublicKeyCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [Serializable]
    [XmlType(Namespace = "urn:vim25")]
    public enum HostFirewallRuleDirection
    {
        inbound,
        outbound,
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [Serializable]
    [XmlType(Namespace = "urn:vim25")]
    public enum HostPowerOperationType
    {
        powerOn,
        powerOff,
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [Serializable]
    [XmlType(Namespace = "urn:vim25")]
    public enum HostSnmpAgentCapability
    {
        COMPLETE,
        DIAGNOSTICS,
        CONFIGURATION,
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [Serializable]
    [XmlType(Namespace = "urn:vim25")]
    public enum HostSystemConnectionState
    {
        connected,
        notResponding,
        disconnected,
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [Serializable]
    [XmlType(Namespace = "urn:vim25")]
    public enum HostSystemPowerState
    {
        poweredOn,
        poweredOff,
        standBy,
        unknown,
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void HttpNfcLeaseAbortCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void HttpNfcLeaseCompleteCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void HttpNfcLeaseProgressCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [Serializable]
    [XmlType(Namespace = "urn:vim25")]
    public enum HttpNfcLeaseState
    {
        initializing,
        ready,
        done,
        error,
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void ImpersonateUserCompletedEventHandler(object sender, ImpersonateUserCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void ImportVAppCompletedEventHandler(object sender, ImportVAppCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void InflateVirtualDisk_TaskCompletedEventHandler(object sender, InflateVirtualDisk_TaskCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void InstallHostPatchV2_TaskCompletedEventHandler(object sender, InstallHostPatchV2_TaskCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void InstallHostPatch_TaskCompletedEventHandler(object sender, InstallHostPatch_TaskCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [Serializable]
    [XmlType(Namespace = "urn:vim25")]
    public enum LicenseFeatureInfoState
    {
        enabled,
        disabled,
        optional,
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [Serializable]
    [XmlType(Namespace = "urn:vim25")]
    public enum LicenseManagerState
    {
        initializing,
        normal,
        marginal,
        fault,
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [Serializable]
    [XmlType(Namespace = "urn:vim25")]
    public enum LicenseReservationInfoState
    {
        notUsed,
        noLicense,
        unlicensedUse,
        licensed,
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void LogUserEventCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void LoginBySSPICompletedEventHandler(object sender, LoginBySSPICompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void LoginCompletedEventHandler(object sender, LoginCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void LoginExtensionByCertificateCompletedEventHandler(object sender, LoginExtensionByCertificateCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void LoginExtensionBySubjectNameCompletedEventHandler(object sender, LoginExtensionBySubjectNameCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void LogoutCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void MakeDirectoryCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void MakePrimaryVM_TaskCompletedEventHandler(object sender, MakePrimaryVM_TaskCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [Serializable]
    [XmlType(Namespace = "urn:vim25")]
    public enum ManagedEntityStatus
    {
        gray,
        green,
        yellow,
        red,
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void MarkAsTemplateCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void MarkAsVirtualMachineCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void MergeDvs_TaskCompletedEventHandler(object sender, MergeDvs_TaskCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void MergePermissionsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [Serializable]
    [XmlType(Namespace = "urn:vim25")]
    public enum MetricAlarmOperator
    {
        isAbove,
        isBelow,
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void MigrateVM_TaskCompletedEventHandler(object sender, MigrateVM_TaskCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void ModifyListViewCompletedEventHandler(object sender, ModifyListViewCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void MountToolsInstallerCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void MoveDVPort_TaskCompletedEventHandler(object sender, MoveDVPort_TaskCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void MoveDatastoreFile_TaskCompletedEventHandler(object sender, MoveDatastoreFile_TaskCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void MoveHostInto_TaskCompletedEventHandler(object sender, MoveHostInto_TaskCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void MoveIntoFolder_TaskCompletedEventHandler(object sender, MoveIntoFolder_TaskCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void MoveIntoResourcePoolCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void MoveInto_TaskCompletedEventHandler(object sender, MoveInto_TaskCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void MoveVirtualDisk_TaskCompletedEventHandler(object sender, MoveVirtualDisk_TaskCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [Serializable]
    [XmlType(Namespace = "urn:vim25")]
    public enum ObjectUpdateKind
    {
        modify,
        enter,
        leave,
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void OpenInventoryViewFolderCompletedEventHandler(object sender, OpenInventoryViewFolderCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void OverwriteCustomizationSpecCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void ParseDescriptorCompletedEventHandler(object sender, ParseDescriptorCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [Serializable]
    [XmlType(Namespace = "urn:vim25")]
    public enum PerfStatsType
    {
        absolute,
        delta,
        rate,
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [Serializable]
    [XmlType(Namespace = "urn:vim25")]
    public enum PerfSummaryType
    {
        average,
        maximum,
        minimum,
        latest,
        summation,
        none,
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void PerformDvsProductSpecOperation_TaskCompletedEventHandler(object sender, PerformDvsProductSpecOperation_TaskCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void PostEventCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void PowerDownHostToStandBy_TaskCompletedEventHandler(object sender, PowerDownHostToStandBy_TaskCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void PowerOffVApp_TaskCompletedEventHandler(object sender, PowerOffVApp_TaskCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void PowerOffVM_TaskCompletedEventHandler(object sender, PowerOffVM_TaskCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void PowerOnMultiVM_TaskCompletedEventHandler(object sender, PowerOnMultiVM_TaskCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void PowerOnVApp_TaskCompletedEventHandler(object sender, PowerOnVApp_TaskCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void PowerOnVM_TaskCompletedEventHandler(object sender, PowerOnVM_TaskCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void PowerUpHostFromStandBy_TaskCompletedEventHandler(object sender, PowerUpHostFromStandBy_TaskCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void PromoteDisks_TaskCompletedEventHandler(object sender, PromoteDisks_TaskCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    [Serializable]
    [XmlType(Namespace = "urn:vim25")]
    public enum PropertyChangeOp
    {
        @add,
        @remove,
        assign,
        indirectRemove,
    }

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void QueryAssignedLicensesCompletedEventHandler(object sender, QueryAssignedLicensesCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void QueryAvailableDisksForVmfsCompletedEventHandler(object sender, QueryAvailableDisksForVmfsCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void QueryAvailableDvsSpecCompletedEventHandler(object sender, QueryAvailableDvsSpecCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void QueryAvailablePartitionCompletedEventHandler(object sender, QueryAvailablePartitionCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void QueryAvailablePerfMetricCompletedEventHandler(object sender, QueryAvailablePerfMetricCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void QueryAvailableTimeZonesCompletedEventHandler(object sender, QueryAvailableTimeZonesCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void QueryBootDevicesCompletedEventHandler(object sender, QueryBootDevicesCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void QueryChangedDiskAreasCompletedEventHandler(object sender, QueryChangedDiskAreasCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void QueryCompatibleHostForExistingDvsCompletedEventHandler(object sender, QueryCompatibleHostForExistingDvsCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void QueryCompatibleHostForNewDvsCompletedEventHandler(object sender, QueryCompatibleHostForNewDvsCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void QueryComplianceStatusCompletedEventHandler(object sender, QueryComplianceStatusCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void QueryConfigOptionCompletedEventHandler(object sender, QueryConfigOptionCompletedEventArgs e);

    [GeneratedCode("wsdl", "2.0.50727.42")]
    public delegate void QueryConfigOptionDescriptorCompletedEventHandler(object sender, QueryConfigOptionDescriptorCompletedEventArgs e);
}
