namespace ReportService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.dispatch-portal.example/SMART/Services/Report", ConfigurationName="ReportService.ReportPortalService")]
    internal interface ReportPortalService {
        
        // CODEGEN: Generating message contract since member TestReport does not have RPC style
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispatch-portal.example/SMART/Services/Report/ReportPortalService/TestReport", ReplyAction="http://www.dispatch-portal.example/SMART/Services/Report/ReportPortalService/TestReportResponse")]
        TestReportResponse TestReport(TestReportRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispatch-portal.example/SMART/Services/Report/ReportPortalService/TestReport", ReplyAction="http://www.dispatch-portal.example/SMART/Services/Report/ReportPortalService/TestReportResponse")]
        System.Threading.Tasks.Task<TestReportResponse> TestReportAsync(TestReportRequest req);
        
        // CODEGEN: Generating message contract since member CostsReport does not have RPC style
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispatch-portal.example/SMART/Services/Report/ReportPortalService/CostsReport", ReplyAction="http://www.dispatch-portal.example/SMART/Services/Report/ReportPortalService/CostsReportResponse")]
        CostsReportResponse CostsReport(CostsReportRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispatch-portal.example/SMART/Services/Report/ReportPortalService/CostsReport", ReplyAction="http://www.dispatch-portal.example/SMART/Services/Report/ReportPortalService/CostsReportResponse")]
        System.Threading.Tasks.Task<CostsReportResponse> CostsReportAsync(CostsReportRequest req);
        
        // CODEGEN: Generating message contract since member OperationTimeReport does not have RPC style
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispatch-portal.example/SMART/Services/Report/ReportPortalService/OperationTimeReport", ReplyAction="http://www.dispatch-portal.example/SMART/Services/Report/ReportPortalService/OperationTimeReportResponse")]
        OperationTimeReportResponse OperationTimeReport(OperationTimeReportRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispatch-portal.example/SMART/Services/Report/ReportPortalService/OperationTimeReport", ReplyAction="http://www.dispatch-portal.example/SMART/Services/Report/ReportPortalService/OperationTimeReportResponse")]
        System.Threading.Tasks.Task<OperationTimeReportResponse> OperationTimeReportAsync(OperationTimeReportRequest req);
        
        // CODEGEN: Generating message contract since member CostsPerAssetReport does not have RPC style
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispatch-portal.example/SMART/Services/Report/ReportPortalService/CostsPerAssetReport", ReplyAction="http://www.dispatch-portal.example/SMART/Services/Report/ReportPortalService/CostsPerAssetReportResponse")]
        CostsPerAssetReportResponse CostsPerAssetReport(CostsPerAssetReportRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispatch-portal.example/SMART/Services/Report/ReportPortalService/CostsPerAssetReport", ReplyAction="http://www.dispatch-portal.example/SMART/Services/Report/ReportPortalService/CostsPerAssetReportResponse")]
        System.Threading.Tasks.Task<CostsPerAssetReportResponse> CostsPerAssetReportAsync(CostsPerAssetReportRequest req);
        
        // CODEGEN: Generating message contract since member SearchAssetsWithNullLocations does not have RPC style
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispatch-portal.example/SMART/Services/Report/ReportPortalService/SearchAssetsWithNul" +
            "lLocations", ReplyAction="http://www.dispatch-portal.example/SMART/Services/Report/ReportPortalService/SearchAssetsWithNul" +
            "lLocationsResponse")]
        SearchAssetsWithNullLocationsResponse SearchAssetsWithNullLocations(SearchAssetsWithNullLocationsRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dispatch-portal.example/SMART/Services/Report/ReportPortalService/SearchAssetsWithNul" +
            "lLocations", ReplyAction="http://www.dispatch-portal.example/SMART/Services/Report/ReportPortalService/SearchAssetsWithNul" +
            "lLocationsResponse")]
        System.Threading.Tasks.Task<SearchAssetsWithNullLocationsResponse> SearchAssetsWithNullLocationsAsync(SearchAssetsWithNullLocationsRequest req);
    }
}
