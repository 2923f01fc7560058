using BusinessObjects = ElneRel.SmartDispo.BusinessObjects;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Net.Security;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace AssetService {
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="GetTrackerTimestampsReduced2Request", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Request" +
        "s")]
    internal class GetTrackerTimestampsReduced2Request : RequestBase {
        
        private BusinessObjects.SelectLimit LimitField;
        
        private System.Nullable<System.DateTime> StartDateField;
        
        [DataMemberAttribute()]
        internal BusinessObjects.SelectLimit Limit {
            get {
                return this.LimitField;
            }
            set {
                this.LimitField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal System.Nullable<System.DateTime> StartDate {
            get {
                return this.StartDateField;
            }
            set {
                this.StartDateField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="AddTrackerTimestampRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests" +
        "")]
    internal class AddTrackerTimestampRequest : RequestBase {
        
        private BusinessObjects.TrackerTimestamp TimestampField;
        
        [DataMemberAttribute()]
        internal BusinessObjects.TrackerTimestamp Timestamp {
            get {
                return this.TimestampField;
            }
            set {
                this.TimestampField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="AddTrackerTimestampsRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests" +
        "")]
    internal class AddTrackerTimestampsRequest : RequestBase {
        
        private System.Collections.Generic.List<BusinessObjects.TrackerTimestamp> TimestampsField;
        
        [DataMemberAttribute()]
        internal System.Collections.Generic.List<BusinessObjects.TrackerTimestamp> Timestamps {
            get {
                return this.TimestampsField;
            }
            set {
                this.TimestampsField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="UpdateTrackerTimestampRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests" +
        "")]
    internal class UpdateTrackerTimestampRequest : RequestBase {
        
        private BusinessObjects.TrackerTimestamp TimestampField;
        
        [DataMemberAttribute()]
        internal BusinessObjects.TrackerTimestamp Timestamp {
            get {
                return this.TimestampField;
            }
            set {
                this.TimestampField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="DeleteTrackerTimestampRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests" +
        "")]
    internal class DeleteTrackerTimestampRequest : RequestBase {
        
        private long TrackerTimestampIDField;
        
        [DataMemberAttribute()]
        internal long TrackerTimestampID {
            get {
                return this.TrackerTimestampIDField;
            }
            set {
                this.TrackerTimestampIDField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="GetOrdersRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests" +
        "")]
    internal class GetOrdersRequest : RequestBase {
        
        private System.Nullable<bool> CompletedField;
        
        private System.Nullable<bool> IncludeDeletedField;
        
        private System.Nullable<bool> IncludeOrderItemsField;
        
        private BusinessObjects.SelectLimit LimitField;
        
        private System.Collections.Generic.List<BusinessObjects.OrderByItem> OrderByField;
        
        private System.Nullable<long> OrderIDField;
        
        private System.Nullable<bool> SelectTemplatesField;
        
        private System.Nullable<System.DateTime> StartCompletedAtField;
        
        private System.Nullable<long> VersionField;
        
        [DataMemberAttribute()]
        internal System.Nullable<bool> Completed {
            get {
                return this.CompletedField;
            }
            set {
                this.CompletedField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal System.Nullable<bool> IncludeDeleted {
            get {
                return this.IncludeDeletedField;
            }
            set {
                this.IncludeDeletedField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal System.Nullable<bool> IncludeOrderItems {
            get {
                return this.IncludeOrderItemsField;
            }
            set {
                this.IncludeOrderItemsField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal BusinessObjects.SelectLimit Limit {
            get {
                return this.LimitField;
            }
            set {
                this.LimitField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal System.Collections.Generic.List<BusinessObjects.OrderByItem> OrderBy {
            get {
                return this.OrderByField;
            }
            set {
                this.OrderByField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal System.Nullable<long> OrderID {
            get {
                return this.OrderIDField;
            }
            set {
                this.OrderIDField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal System.Nullable<bool> SelectTemplates {
            get {
                return this.SelectTemplatesField;
            }
            set {
                this.SelectTemplatesField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal System.Nullable<System.DateTime> StartCompletedAt {
            get {
                return this.StartCompletedAtField;
            }
            set {
                this.StartCompletedAtField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal System.Nullable<long> Version {
            get {
                return this.VersionField;
            }
            set {
                this.VersionField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="CreateOrderRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests" +
        "")]
    internal class CreateOrderRequest : RequestBase {
        
        private BusinessObjects.Order OrderField;
        
        [DataMemberAttribute()]
        internal BusinessObjects.Order Order {
            get {
                return this.OrderField;
            }
            set {
                this.OrderField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="UpdateOrderRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests" +
        "")]
    internal class UpdateOrderRequest : RequestBase {
        
        private BusinessObjects.Order OrderField;
        
        [DataMemberAttribute()]
        internal BusinessObjects.Order Order {
            get {
                return this.OrderField;
            }
            set {
                this.OrderField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="DeleteOrderRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests" +
        "")]
    internal class DeleteOrderRequest : RequestBase {
        
        private long OrderIDField;
        
        [DataMemberAttribute()]
        internal long OrderID {
            get {
                return this.OrderIDField;
            }
            set {
                this.OrderIDField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="GetOrderItemsRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests" +
        "")]
    internal class GetOrderItemsRequest : RequestBase {
        
        private System.Nullable<bool> IncludeDeletedField;
        
        private BusinessObjects.SelectLimit LimitField;
        
        private System.Collections.Generic.List<BusinessObjects.OrderByItem> OrderByField;
        
        private System.Nullable<long> OrderIDField;
        
        private System.Nullable<long> OrderItemIDField;
        
        private System.Nullable<long> VersionField;
        
        [DataMemberAttribute()]
        internal System.Nullable<bool> IncludeDeleted {
            get {
                return this.IncludeDeletedField;
            }
            set {
                this.IncludeDeletedField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal BusinessObjects.SelectLimit Limit {
            get {
                return this.LimitField;
            }
            set {
                this.LimitField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal System.Collections.Generic.List<BusinessObjects.OrderByItem> OrderBy {
            get {
                return this.OrderByField;
            }
            set {
                this.OrderByField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal System.Nullable<long> OrderID {
            get {
                return this.OrderIDField;
            }
            set {
                this.OrderIDField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal System.Nullable<long> OrderItemID {
            get {
                return this.OrderItemIDField;
            }
            set {
                this.OrderItemIDField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal System.Nullable<long> Version {
            get {
                return this.VersionField;
            }
            set {
                this.VersionField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="CreateOrderItemRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests" +
        "")]
    internal class CreateOrderItemRequest : RequestBase {
        
        private BusinessObjects.OrderItem OrderItemField;
        
        [DataMemberAttribute()]
        internal BusinessObjects.OrderItem OrderItem {
            get {
                return this.OrderItemField;
            }
            set {
                this.OrderItemField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="UpdateOrderItemRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests" +
        "")]
    internal class UpdateOrderItemRequest : RequestBase {
        
        private BusinessObjects.OrderItem OrderItemField;
        
        [DataMemberAttribute()]
        internal BusinessObjects.OrderItem OrderItem {
            get {
                return this.OrderItemField;
            }
            set {
                this.OrderItemField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="DeleteOrderItemRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests" +
        "")]
    internal class DeleteOrderItemRequest : RequestBase {
        
        private long OrderItemIDField;
        
        [DataMemberAttribute()]
        internal long OrderItemID {
            get {
                return this.OrderItemIDField;
            }
            set {
                this.OrderItemIDField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="GetDeliveriesRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests" +
        "")]
    internal class GetDeliveriesRequest : RequestBase {
        
        private System.Nullable<long> DeliveryIDField;
        
        private System.Nullable<bool> IncludeDeletedField;
        
        private System.Nullable<bool> IncludeItemsField;
        
        private BusinessObjects.SelectLimit LimitField;
        
        private System.Collections.Generic.List<BusinessObjects.OrderByItem> OrderByField;
        
        private System.Nullable<System.DateTime> StartDeliveryTimeField;
        
        private System.Nullable<long> VersionField;
        
        [DataMemberAttribute()]
        internal System.Nullable<long> DeliveryID {
            get {
                return this.DeliveryIDField;
            }
            set {
                this.DeliveryIDField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal System.Nullable<bool> IncludeDeleted {
            get {
                return this.IncludeDeletedField;
            }
            set {
                this.IncludeDeletedField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal System.Nullable<bool> IncludeItems {
            get {
                return this.IncludeItemsField;
            }
            set {
                this.IncludeItemsField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal BusinessObjects.SelectLimit Limit {
            get {
                return this.LimitField;
            }
            set {
                this.LimitField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal System.Collections.Generic.List<BusinessObjects.OrderByItem> OrderBy {
            get {
                return this.OrderByField;
            }
            set {
                this.OrderByField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal System.Nullable<System.DateTime> StartDeliveryTime {
            get {
                return this.StartDeliveryTimeField;
            }
            set {
                this.StartDeliveryTimeField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal System.Nullable<long> Version {
            get {
                return this.VersionField;
            }
            set {
                this.VersionField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="CreateDeliveryRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests" +
        "")]
    internal class CreateDeliveryRequest : RequestBase {
        
        private BusinessObjects.Delivery DeliveryField;
        
        [DataMemberAttribute()]
        internal BusinessObjects.Delivery Delivery {
            get {
                return this.DeliveryField;
            }
            set {
                this.DeliveryField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="UpdateDeliveryRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests" +
        "")]
    internal class UpdateDeliveryRequest : RequestBase {
        
        private BusinessObjects.Delivery DeliveryField;
        
        [DataMemberAttribute()]
        internal BusinessObjects.Delivery Delivery {
            get {
                return this.DeliveryField;
            }
            set {
                this.DeliveryField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="DeleteDeliveryRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests" +
        "")]
    internal class DeleteDeliveryRequest : RequestBase {
        
        private long DeliveryIDField;
        
        [DataMemberAttribute()]
        internal long DeliveryID {
            get {
                return this.DeliveryIDField;
            }
            set {
                this.DeliveryIDField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="GetDeliveryItemsRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests" +
        "")]
    internal class GetDeliveryItemsRequest : RequestBase {
        
        private System.Nullable<long> DeliveryIDField;
        
        private System.Nullable<long> DeliveryItemIDField;
        
        private System.Nullable<bool> IncludeDeletedField;
        
        private BusinessObjects.SelectLimit LimitField;
        
        private System.Collections.Generic.List<BusinessObjects.OrderByItem> OrderByField;
        
        private System.Nullable<long> VersionField;
        
        [DataMemberAttribute()]
        internal System.Nullable<long> DeliveryID {
            get {
                return this.DeliveryIDField;
            }
            set {
                this.DeliveryIDField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal System.Nullable<long> DeliveryItemID {
            get {
                return this.DeliveryItemIDField;
            }
            set {
                this.DeliveryItemIDField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal System.Nullable<bool> IncludeDeleted {
            get {
                return this.IncludeDeletedField;
            }
            set {
                this.IncludeDeletedField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal BusinessObjects.SelectLimit Limit {
            get {
                return this.LimitField;
            }
            set {
                this.LimitField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal System.Collections.Generic.List<BusinessObjects.OrderByItem> OrderBy {
            get {
                return this.OrderByField;
            }
            set {
                this.OrderByField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal System.Nullable<long> Version {
            get {
                return this.VersionField;
            }
            set {
                this.VersionField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="CreateDeliveryItemRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests" +
        "")]
    internal class CreateDeliveryItemRequest : RequestBase {
        
        private BusinessObjects.DeliveryItem DeliveryItemField;
        
        [DataMemberAttribute()]
        internal BusinessObjects.DeliveryItem DeliveryItem {
            get {
                return this.DeliveryItemField;
            }
            set {
                this.DeliveryItemField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="UpdateDeliveryItemRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests" +
        "")]
    internal class UpdateDeliveryItemRequest : RequestBase {
        
        private BusinessObjects.DeliveryItem DeliveryItemField;
        
        [DataMemberAttribute()]
        internal BusinessObjects.DeliveryItem DeliveryItem {
            get {
                return this.DeliveryItemField;
            }
            set {
                this.DeliveryItemField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="DeleteDeliveryItemRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests" +
        "")]
    internal class DeleteDeliveryItemRequest : RequestBase {
        
        private long DeliveryItemIDField;
        
        [DataMemberAttribute()]
        internal long DeliveryItemID {
            get {
                return this.DeliveryItemIDField;
            }
            set {
                this.DeliveryItemIDField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="GetServiceTasksRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests" +
        "")]
    internal class GetServiceTasksRequest : RequestBase {
        
        private System.Nullable<long> AssetIDField;
        
        private BusinessObjects.SelectFilter FilterField;
        
        private System.Nullable<bool> IncludeDeletedField;
        
        private BusinessObjects.SelectLimit LimitField;
        
        private System.Nullable<bool> OnlyOpenField;
        
        private System.Collections.Generic.List<BusinessObjects.OrderByItem> OrderByField;
        
        private System.Nullable<long> ServiceTaskIDField;
        
        private System.Nullable<long> VersionField;
        
        [DataMemberAttribute()]
        internal System.Nullable<long> AssetID {
            get {
                return this.AssetIDField;
            }
            set {
                this.AssetIDField = value;
            }
        }
        
        [DataMemberAttribute(EmitDefaultValue=false)]
        internal BusinessObjects.SelectFilter Filter {
            get {
                return this.FilterField;
            }
            set {
                this.FilterField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal System.Nullable<bool> IncludeDeleted {
            get {
                return this.IncludeDeletedField;
            }
            set {
                this.IncludeDeletedField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal BusinessObjects.SelectLimit Limit {
            get {
                return this.LimitField;
            }
            set {
                this.LimitField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal System.Nullable<bool> OnlyOpen {
            get {
                return this.OnlyOpenField;
            }
            set {
                this.OnlyOpenField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal System.Collections.Generic.List<BusinessObjects.OrderByItem> OrderBy {
            get {
                return this.OrderByField;
            }
            set {
                this.OrderByField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal System.Nullable<long> ServiceTaskID {
            get {
                return this.ServiceTaskIDField;
            }
            set {
                this.ServiceTaskIDField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal System.Nullable<long> Version {
            get {
                return this.VersionField;
            }
            set {
                this.VersionField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="CreateServiceTaskRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests" +
        "")]
    internal class CreateServiceTaskRequest : RequestBase {
        
        private BusinessObjects.ServiceTask ServiceTaskField;
        
        [DataMemberAttribute()]
        internal BusinessObjects.ServiceTask ServiceTask {
            get {
                return this.ServiceTaskField;
            }
            set {
                this.ServiceTaskField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="UpdateServiceTaskRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests" +
        "")]
    internal class UpdateServiceTaskRequest : RequestBase {
        
        private BusinessObjects.ServiceTask ServiceTaskField;
        
        [DataMemberAttribute()]
        internal BusinessObjects.ServiceTask ServiceTask {
            get {
                return this.ServiceTaskField;
            }
            set {
                this.ServiceTaskField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="DeleteServiceTaskRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests" +
        "")]
    internal class DeleteServiceTaskRequest : RequestBase {
        
        private long ServiceTaskIDField;
        
        [DataMemberAttribute()]
        internal long ServiceTaskID {
            get {
                return this.ServiceTaskIDField;
            }
            set {
                this.ServiceTaskIDField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="GetInventoriesRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests" +
        "")]
    internal class GetInventoriesRequest : RequestBase {
        
        private bool IncludeDeletedField;
        
        private bool IncludeItemsField;
        
        private bool IncludeTimestampsField;
        
        private System.Nullable<long> InventoryIDField;
        
        private BusinessObjects.SelectLimit LimitField;
        
        private System.Collections.Generic.List<BusinessObjects.OrderByItem> OrderByField;
        
        private System.Nullable<long> VersionField;
        
        [DataMemberAttribute()]
        internal bool IncludeDeleted {
            get {
                return this.IncludeDeletedField;
            }
            set {
                this.IncludeDeletedField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal bool IncludeItems {
            get {
                return this.IncludeItemsField;
            }
            set {
                this.IncludeItemsField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal bool IncludeTimestamps {
            get {
                return this.IncludeTimestampsField;
            }
            set {
                this.IncludeTimestampsField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal System.Nullable<long> InventoryID {
            get {
                return this.InventoryIDField;
            }
            set {
                this.InventoryIDField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal BusinessObjects.SelectLimit Limit {
            get {
                return this.LimitField;
            }
            set {
                this.LimitField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal System.Collections.Generic.List<BusinessObjects.OrderByItem> OrderBy {
            get {
                return this.OrderByField;
            }
            set {
                this.OrderByField = value;
            }
        }
        
        [DataMemberAttribute()]
        internal System.Nullable<long> Version {
            get {
                return this.VersionField;
            }
            set {
                this.VersionField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="CreateInventoryRequest", Namespace="http://schemas.datacontract.org/2004/07/ElneRel.SmartDispo.Services.Requests" +
        "")]
    internal class CreateInventoryRequest : RequestBase {
        
        private BusinessObjects.Inventory InventoryField;
        
        [DataMemberAttribute()]
        internal BusinessObjects.Inventory Inventory {
            get {
                return this.InventoryField;
            }
            set {
                this.InventoryField = value;
            }
        }
    }
}
