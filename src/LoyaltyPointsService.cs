namespace Mercury.LR.NETProxy {
    using System.Diagnostics;
    using System.Web.Services;
    using System.Xml.Serialization;
    using System;
    using HP.LoadRunner.WS.Schema;
    using Mercury.LR.WS.ProxyBase;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("VuGen", "12.50.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BasicHttpBinding_ILoyaltyPointsService", Namespace="http://www.melrifen.com/services/csl/loyaltyprogram/contracts/2010/05")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Validatable))]
    [WsdlCommentAttribute("")]
    [Serializable]
    public class LoyaltyPointsService : WSSoapClient {
        
        public LoyaltyPointsService() {
            this.Url = "http://loyaltyprogram-qa.example/LoyaltyPointsService.svc";
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.melrifen.com/services/core/contracts/2010/05/IServiceBase/GetVersion", RequestNamespace="http://www.melrifen.com/services/core/contracts/2010/05", ResponseNamespace="http://www.melrifen.com/services/core/contracts/2010/05", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetVersion() {
            object[] results = this.Invoke("GetVersion", new object[0]);
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetVersion(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetVersion", new object[0], callback, asyncState);
        }
        
        public string EndGetVersion(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.melrifen.com/services/core/contracts/2010/05/IServiceBase/IsServiceAlive", RequestNamespace="http://www.melrifen.com/services/core/contracts/2010/05", ResponseNamespace="http://www.melrifen.com/services/core/contracts/2010/05", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public IsServiceAliveResponse IsServiceAlive() {
            object[] results = this.Invoke("IsServiceAlive", new object[0]);
            return ((IsServiceAliveResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginIsServiceAlive(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IsServiceAlive", new object[0], callback, asyncState);
        }
        
        public IsServiceAliveResponse EndIsServiceAlive(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((IsServiceAliveResponse)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.melrifen.com/services/core/contracts/2010/05/IServiceBase/IsServiceHealthy", RequestNamespace="http://www.melrifen.com/services/core/contracts/2010/05", ResponseNamespace="http://www.melrifen.com/services/core/contracts/2010/05", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public IsServiceHealthyResponse IsServiceHealthy() {
            object[] results = this.Invoke("IsServiceHealthy", new object[0]);
            return ((IsServiceHealthyResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginIsServiceHealthy(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IsServiceHealthy", new object[0], callback, asyncState);
        }
        
        public IsServiceHealthyResponse EndIsServiceHealthy(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((IsServiceHealthyResponse)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.melrifen.com/services/csl/loyaltyprogram/contracts/2010/05/ILoyaltyPoints" +
            "Service/GetPointsBalance", RequestNamespace="http://www.melrifen.com/services/csl/loyaltyprogram/contracts/2010/05", ResponseNamespace="http://www.melrifen.com/services/csl/loyaltyprogram/contracts/2010/05", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public GetPointsBalanceResponse GetPointsBalance([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] GetPointsBalanceRequest request) {
            object[] results = this.Invoke("GetPointsBalance", new object[] {
                        request});
            return ((GetPointsBalanceResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetPointsBalance(GetPointsBalanceRequest request, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPointsBalance", new object[] {
                        request}, callback, asyncState);
        }
        
        public GetPointsBalanceResponse EndGetPointsBalance(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetPointsBalanceResponse)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.melrifen.com/services/csl/loyaltyprogram/contracts/2010/05/ILoyaltyPoints" +
            "Service/GetPointsHistory", RequestNamespace="http://www.melrifen.com/services/csl/loyaltyprogram/contracts/2010/05", ResponseNamespace="http://www.melrifen.com/services/csl/loyaltyprogram/contracts/2010/05", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public GetPointsHistoryResponse GetPointsHistory([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] GetPointsHistoryRequest request) {
            object[] results = this.Invoke("GetPointsHistory", new object[] {
                        request});
            return ((GetPointsHistoryResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetPointsHistory(GetPointsHistoryRequest request, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPointsHistory", new object[] {
                        request}, callback, asyncState);
        }
        
        public GetPointsHistoryResponse EndGetPointsHistory(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetPointsHistoryResponse)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.melrifen.com/services/csl/loyaltyprogram/contracts/2010/05/ILoyaltyPoints" +
            "Service/GetAllPointsHistory", RequestNamespace="http://www.melrifen.com/services/csl/loyaltyprogram/contracts/2010/05", ResponseNamespace="http://www.melrifen.com/services/csl/loyaltyprogram/contracts/2010/05", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public GetPointsHistoryResponse GetAllPointsHistory([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] GetPointsHistoryRequest request) {
            object[] results = this.Invoke("GetAllPointsHistory", new object[] {
                        request});
            return ((GetPointsHistoryResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetAllPointsHistory(GetPointsHistoryRequest request, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllPointsHistory", new object[] {
                        request}, callback, asyncState);
        }
        
        public GetPointsHistoryResponse EndGetAllPointsHistory(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetPointsHistoryResponse)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.melrifen.com/services/csl/loyaltyprogram/contracts/2010/05/ILoyaltyPoints" +
            "Service/SendPointsActivity", RequestNamespace="http://www.melrifen.com/services/csl/loyaltyprogram/contracts/2010/05", ResponseNamespace="http://www.melrifen.com/services/csl/loyaltyprogram/contracts/2010/05", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public SendPointsActivityResponse SendPointsActivity([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] SendPointsActivityRequest request) {
            object[] results = this.Invoke("SendPointsActivity", new object[] {
                        request});
            return ((SendPointsActivityResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginSendPointsActivity(SendPointsActivityRequest request, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SendPointsActivity", new object[] {
                        request}, callback, asyncState);
        }
        
        public SendPointsActivityResponse EndSendPointsActivity(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SendPointsActivityResponse)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.melrifen.com/services/csl/loyaltyprogram/contracts/2010/05/ILoyaltyPoints" +
            "Service/GetPointSubTypes", RequestNamespace="http://www.melrifen.com/services/csl/loyaltyprogram/contracts/2010/05", ResponseNamespace="http://www.melrifen.com/services/csl/loyaltyprogram/contracts/2010/05", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public GetPointSubTypesResponse GetPointSubTypes([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] GetPointSubTypesRequest request) {
            object[] results = this.Invoke("GetPointSubTypes", new object[] {
                        request});
            return ((GetPointSubTypesResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetPointSubTypes(GetPointSubTypesRequest request, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPointSubTypes", new object[] {
                        request}, callback, asyncState);
        }
        
        public GetPointSubTypesResponse EndGetPointSubTypes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetPointSubTypesResponse)(results[0]));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("VuGen", "12.50.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.melrifen.com/services/core/messages/2010/08")]
    [Serializable]
    public class IsServiceAliveResponse {
        
        public bool IsAlive;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsAliveSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("VuGen", "12.50.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.melrifen.com/services/csl/shared/contracts/entities/pointtradingpartner" +
        "/2011/02")]
    [Serializable]
    public class PointSubType {
        
        public int BasePointsMaxFree;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BasePointsMaxFreeSpecified;
        
        public int BasePointsMaxPaid;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BasePointsMaxPaidSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> BonusPointsMaxFree;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BonusPointsMaxFreeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> BonusPointsMaxPaid;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BonusPointsMaxPaidSpecified;
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays", IsNullable=false)]
        public int[] Channels;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Description;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Name;
        
        public int PointSubTypeId;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PointSubTypeIdSpecified;
        
        public PointType PointType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PointTypeSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("VuGen", "12.50.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.melrifen.com/services/csl/loyaltyprogram/contracts/messages/2011/02")]
    [Serializable]
    public class GetPointSubTypesResponse {
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.melrifen.com/services/csl/shared/contracts/entities/pointtradingpartner" +
            "/2011/02")]
        public PointSubType[] PointSubTypeList;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("VuGen", "12.50.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.melrifen.com/services/csl/loyaltyprogram/contracts/messages/2011/02")]
    [Serializable]
    public class SendPointsActivityResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PointInfo PointInfo;
        
        public SendPointsActivityResponseType ResponseType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ResponseTypeSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("VuGen", "12.50.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.melrifen.com/services/core/entities/2010/05")]
    [Serializable]
    public class PointInfo {
        
        public int AvailableBalance;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AvailableBalanceSpecified;
        
        public int Delta;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeltaSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("VuGen", "12.50.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.melrifen.com/services/csl/loyaltyprogram/contracts/messages/2010/11")]
    [Serializable]
    public class GetPointsHistoryResponse {
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.melrifen.com/services/csl/shared/contracts/entities/pointtradingpartner" +
            "/2011/02")]
        public PointsActivityInfo[] Items;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PointInfo PointInfo;
        
        public GetPointsHistoryResponseType ResponseType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ResponseTypeSpecified;
        
        public int TotalNumberOfItems;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalNumberOfItemsSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("VuGen", "12.50.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.melrifen.com/services/csl/shared/contracts/entities/pointtradingpartner" +
        "/2011/02")]
    [Serializable]
    public class PointsActivityInfo {
        
        public int BasePoints;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BasePointsSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> BonusPoints;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BonusPointsSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Channel Channel;
        
        public int CustomerId;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CustomerIdSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Description;
        
        public System.DateTime EventDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EventDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string IconImageUrl;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PointSubTypeDisplayText;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PointSubTypeId;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PointSubTypeIdSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PointSubTypeName;
        
        public PointType PointType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PointTypeSpecified;
        
        public string ReferenceGuid;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> ReferenceId;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReferenceIdSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> StoreId;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StoreIdSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("VuGen", "12.50.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.melrifen.com/services/csl/shared/contracts/entities/pointtradingpartner" +
        "/2011/02")]
    [Serializable]
    public class Channel {
        
        public int ChannelID;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChannelIDSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Name;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("VuGen", "12.50.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.melrifen.com/services/csl/loyaltyprogram/contracts/messages/2010/11")]
    [Serializable]
    public class GetPointsBalanceResponse {
        
        public int AvailableBalance;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AvailableBalanceSpecified;
        
        public int CustomerID;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CustomerIDSpecified;
        
        public int LifeTimeBalance;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LifeTimeBalanceSpecified;
        
        public GetPointsBalanceResponseType ResponseType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ResponseTypeSpecified;
        
        public System.DateTime TimeStamp;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeStampSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("VuGen", "12.50.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.melrifen.com/services/core/contracts/2010/05")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetPointsBalanceRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RequestBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetPointsHistoryRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetPointSubTypesRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SendPointsActivityRequest))]
    [Serializable]
    public class Validatable {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("VuGen", "12.50.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SendPointsActivityRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetPointsHistoryRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetPointsBalanceRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetPointSubTypesRequest))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.melrifen.com/services/core/contracts/2010/05")]
    [Serializable]
    public class RequestBase : Validatable {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string MachineName;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("VuGen", "12.50.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.melrifen.com/services/csl/loyaltyprogram/contracts/messages/2010/11")]
    [Serializable]
    public class GetPointsHistoryRequest : RequestBase {
        
        public int CustomerID;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CustomerIDSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> EndDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndDateSpecified;
        
        public int NumberOfItemsPerPage;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumberOfItemsPerPageSpecified;
        
        public int PageNumber;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PageNumberSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> StartDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartDateSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("VuGen", "12.50.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.melrifen.com/services/csl/loyaltyprogram/contracts/messages/2010/11")]
    [Serializable]
    public class GetPointsBalanceRequest : RequestBase {
        
        public int CustomerID;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CustomerIDSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("VuGen", "12.50.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.melrifen.com/services/csl/loyaltyprogram/contracts/messages/2011/02")]
    [Serializable]
    public class GetPointSubTypesRequest : RequestBase {
        
        public PointType PointType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PointTypeSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("VuGen", "12.50.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.melrifen.com/services/csl/loyaltyprogram/contracts/messages/2011/02")]
    [Serializable]
    public class SendPointsActivityRequest : RequestBase {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PointsActivityInfo PointsActivityInfo;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("VuGen", "12.50.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.melrifen.com/services/core/messages/2010/08")]
    [Serializable]
    public class IsServiceHealthyResponse {
        
        public bool IsHealthy;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsHealthySpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("VuGen", "12.50.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.melrifen.com/services/csl/loyaltyprogram/contracts/enumerations/2010/1" +
        "1")]
    [Serializable]
    public enum GetPointsBalanceResponseType {
        
        Success,
        
        CustomerIDNotFound,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("VuGen", "12.50.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.melrifen.com/services/csl/loyaltyprogram/contracts/enumerations/2010/1" +
        "1")]
    [Serializable]
    public enum GetPointsHistoryResponseType {
        
        Success,
        
        CustomerIDNotFound,
        
        RequestedPageOutOfRange,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("VuGen", "12.50.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.melrifen.com/services/csl/shared/contracts/entities/pointtradingpartner" +
        "/2011/02")]
    [Serializable]
    public enum PointType {
        
        SalesTransaction,
        
        RewardRedemption,
        
        Event,
        
        Appeasement,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("VuGen", "12.50.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.melrifen.com/services/core/enumerations/2011/02")]
    [Serializable]
    public enum SendPointsActivityResponseType {
        
        CustomerIDNotFound,
        
        ChannelIDRequired,
        
        ChannelIDNotFound,
        
        InvalidPointType,
        
        PointSubTypeIDRequired,
        
        PointSubTypeIDNotFound,
        
        BasePointsCannotBeNegative,
        
        BonusPointsCannotBeNegative,
        
        DuplicateReferenceGUID,
        
        BasePointsOverMaxFree,
        
        BonusPointsOverMaxFree,
        
        BasePointsOverMaxPaid,
        
        BonusPointsOverMaxPaid,
        
        PointSubTypeIdNotValidForPointType,
        
        RestrictedPointSubTypeId,
        
        ChannelNotAuthorized,
        
        CommunicationError,
        
        Success,
        
        UnknownEnum,
        
        DuplicatePointSubTypesNotAllowed,
        
        UnknownError,
        
        OperationTimedOut,
    }
}
