using System;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Collections.ObjectModel;
using SYRIVO.Sdk.Core;

namespace SYRIVO.Sdk.WhiteLabelAuthenticationCapability
{
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WhiteLabelAuthenticationSoapBinding", Namespace="http://sdk.example/2007/01/WhiteLabelAuthentication")]
    public class WhiteLabelAuthenticationService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback loginOperationCompleted;
        
        private System.Threading.SendOrPostCallback addUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllUsersOperationCompleted;
        
        private System.Threading.SendOrPostCallback changeUserPasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback removeUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback addUserAttributesOperationCompleted;
        
        private System.Threading.SendOrPostCallback removeUserAttributesOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateUserAttributeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getGroupsOperationCompleted;
        
        private System.Threading.SendOrPostCallback addGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback removeGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback addUsersToGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback removeUsersFromGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUsersInGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback resetUserPasswordOperationCompleted;
                
        /// <remarks/>
        public WhiteLabelAuthenticationService() {
            this.Url = Configuration.resolveServiceEndpoint("WhiteLabelAuthentication");
        }

        /// <remarks/>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                base.Url = value;
            }
        }

        /// <remarks/>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
            }
        }
        
        /// <remarks/>
        public event loginCompletedEventHandler loginCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sdk.example/2007/01/WhiteLabelAuthentication#login", RequestNamespace="http://sdk.example/2007/01/WhiteLabelAuthentication", ResponseNamespace="http://sdk.example/2007/01/WhiteLabelAuthentication", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("samlAssertion")]
        public object login(string userName, string password) {
            object[] results = null;
            try {
                results = this.Invoke("login", new object[] {
                        userName,
                        password});
            }
            catch (SoapException ex) {
                throw ExceptionResolver.Instance.DeriveException(ex);
            }

            return results[0];
        }
        
        /// <remarks/>
        private void OnloginOperationCompleted(object arg) {
            if ((this.loginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.loginCompleted(this, new loginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void loginAsync(string userName, string password) {
            this.loginAsync(userName, password, null);
        }
        
        /// <remarks/>
        public void loginAsync(string userName, string password, object userState) {
            if ((this.loginOperationCompleted == null)) {
                this.loginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnloginOperationCompleted);
            }
            this.InvokeAsync("login", new object[] {
                        userName,
                        password}, this.loginOperationCompleted, userState);
        }
        
        /// <remarks/>
        public event addUserCompletedEventHandler addUserCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sdk.example/2007/01/WhiteLabelAuthentication#addUser", RequestNamespace="http://sdk.example/2007/01/WhiteLabelAuthentication", ResponseNamespace="http://sdk.example/2007/01/WhiteLabelAuthentication", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void addUser(string userName) {
            try
            {
                this.Invoke("addUser", new object[] {
                        userName});
            }
            catch (SoapException ex)
            {
                throw ExceptionResolver.Instance.DeriveException(ex);
            }
        }
        
        /// <remarks/>
        private void OnaddUserOperationCompleted(object arg) {
            if ((this.addUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addUserCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void addUserAsync(string userName) {
            this.addUserAsync(userName, null);
        }
        
        /// <remarks/>
        public void addUserAsync(string userName, object userState) {
            if ((this.addUserOperationCompleted == null)) {
                this.addUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddUserOperationCompleted);
            }
            this.InvokeAsync("addUser", new object[] {
                        userName}, this.addUserOperationCompleted, userState);
        }
        
        /// <remarks/>
        public event getUserCompletedEventHandler getUserCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sdk.example/2007/01/WhiteLabelAuthentication#getUser", RequestNamespace="http://sdk.example/2007/01/WhiteLabelAuthentication", ResponseNamespace="http://sdk.example/2007/01/WhiteLabelAuthentication", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("user")]
        public User getUser(string userName) {
            object[] results = null;
            try
            {
                results = this.Invoke("getUser", new object[] {
                        userName});
            }
            catch (SoapException ex)
            {
                throw ExceptionResolver.Instance.DeriveException(ex);
            }

            return ((User)(results[0]));
        }
        
        /// <remarks/>
        private void OngetUserOperationCompleted(object arg) {
            if ((this.getUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUserCompleted(this, new getUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void getUserAsync(string userName) {
            this.getUserAsync(userName, null);
        }
        
        /// <remarks/>
        public void getUserAsync(string userName, object userState) {
            if ((this.getUserOperationCompleted == null)) {
                this.getUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUserOperationCompleted);
            }
            this.InvokeAsync("getUser", new object[] {
                        userName}, this.getUserOperationCompleted, userState);
        }
        
        /// <remarks/>
        public event getAllUsersCompletedEventHandler getAllUsersCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sdk.example/2007/01/WhiteLabelAuthentication#getAllUsers", RequestNamespace="http://sdk.example/2007/01/WhiteLabelAuthentication", ResponseNamespace="http://sdk.example/2007/01/WhiteLabelAuthentication", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("userNames")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("userName", IsNullable=false)]
        public System.Collections.ObjectModel.Collection<string> getAllUsers() {
            object[] results = null;
            try
            {
                results = this.Invoke("getAllUsers", new object[0]);
            }
            catch (SoapException ex)
            {
                throw ExceptionResolver.Instance.DeriveException(ex);
            }

            return ((System.Collections.ObjectModel.Collection<string>)(results[0]));
        }
        
        /// <remarks/>
        private void OngetAllUsersOperationCompleted(object arg) {
            if ((this.getAllUsersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllUsersCompleted(this, new getAllUsersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void getAllUsersAsync() {
            this.getAllUsersAsync(null);
        }
        
        /// <remarks/>
        public void getAllUsersAsync(object userState) {
            if ((this.getAllUsersOperationCompleted == null)) {
                this.getAllUsersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllUsersOperationCompleted);
            }
            this.InvokeAsync("getAllUsers", new object[0], this.getAllUsersOperationCompleted, userState);
        }
        
        /// <remarks/>
        public event changeUserPasswordCompletedEventHandler changeUserPasswordCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sdk.example/2007/01/WhiteLabelAuthentication#changeUserPassword", RequestNamespace="http://sdk.example/2007/01/WhiteLabelAuthentication", ResponseNamespace="http://sdk.example/2007/01/WhiteLabelAuthentication", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void changeUserPassword(string userName, string oldPassword, string newPassword) {
            try
            {
                this.Invoke("changeUserPassword", new object[] {
                        userName,
                        oldPassword,
                        newPassword});
            }
            catch (SoapException ex)
            {
                throw ExceptionResolver.Instance.DeriveException(ex);
            }
        }
        
        /// <remarks/>
        private void OnchangeUserPasswordOperationCompleted(object arg) {
            if ((this.changeUserPasswordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.changeUserPasswordCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void changeUserPasswordAsync(string userName, string oldPassword, string newPassword) {
            this.changeUserPasswordAsync(userName, oldPassword, newPassword, null);
        }
        
        /// <remarks/>
        public void changeUserPasswordAsync(string userName, string oldPassword, string newPassword, object userState) {
            if ((this.changeUserPasswordOperationCompleted == null)) {
                this.changeUserPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnchangeUserPasswordOperationCompleted);
            }
            this.InvokeAsync("changeUserPassword", new object[] {
                        userName,
                        oldPassword,
                        newPassword}, this.changeUserPasswordOperationCompleted, userState);
        }
        
        /// <remarks/>
        public event removeUserCompletedEventHandler removeUserCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sdk.example/2007/01/WhiteLabelAuthentication#removeUser", RequestNamespace="http://sdk.example/2007/01/WhiteLabelAuthentication", ResponseNamespace="http://sdk.example/2007/01/WhiteLabelAuthentication", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void removeUser(string userName) {
            try
            {
                this.Invoke("removeUser", new object[] {
                        userName});
            }
            catch (SoapException ex)
            {
                throw ExceptionResolver.Instance.DeriveException(ex);
            }
        }
        
        /// <remarks/>
        private void OnremoveUserOperationCompleted(object arg) {
            if ((this.removeUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.removeUserCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void removeUserAsync(string userName) {
            this.removeUserAsync(userName, null);
        }
        
        /// <remarks/>
        public void removeUserAsync(string userName, object userState) {
            if ((this.removeUserOperationCompleted == null)) {
                this.removeUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnremoveUserOperationCompleted);
            }
            this.InvokeAsync("removeUser", new object[] {
                        userName}, this.removeUserOperationCompleted, userState);
        }
        
        /// <remarks/>
        public event addUserAttributesCompletedEventHandler addUserAttributesCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sdk.example/2007/01/WhiteLabelAuthentication#addUserAttributes", RequestNamespace="http://sdk.example/2007/01/WhiteLabelAuthentication", ResponseNamespace="http://sdk.example/2007/01/WhiteLabelAuthentication", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void addUserAttributes(string userName, [System.Xml.Serialization.XmlArrayItemAttribute("userAttribute", IsNullable=false)] System.Collections.ObjectModel.Collection<UserAttribute> userAttributes) {
            try
            {
                this.Invoke("addUserAttributes", new object[] {
                        userName,
                        userAttributes});
            }
            catch (SoapException ex)
            {
                throw ExceptionResolver.Instance.DeriveException(ex);
            }
        }
        
        /// <remarks/>
        private void OnaddUserAttributesOperationCompleted(object arg) {
            if ((this.addUserAttributesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addUserAttributesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void addUserAttributesAsync(string userName, [System.Xml.Serialization.XmlArrayItemAttribute("userAttribute", IsNullable=false)] System.Collections.ObjectModel.Collection<UserAttribute> userAttributes) {
            this.addUserAttributesAsync(userName, userAttributes, null);
        }
        
        /// <remarks/>
        public void addUserAttributesAsync(string userName, [System.Xml.Serialization.XmlArrayItemAttribute("userAttribute", IsNullable=false)] System.Collections.ObjectModel.Collection<UserAttribute> userAttributes, object userState) {
            if ((this.addUserAttributesOperationCompleted == null)) {
                this.addUserAttributesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddUserAttributesOperationCompleted);
            }
            this.InvokeAsync("addUserAttributes", new object[] {
                        userName,
                        userAttributes}, this.addUserAttributesOperationCompleted, userState);
        }
        
        /// <remarks/>
        public event removeUserAttributesCompletedEventHandler removeUserAttributesCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sdk.example/2007/01/WhiteLabelAuthentication#removeUserAttributes", RequestNamespace="http://sdk.example/2007/01/WhiteLabelAuthentication", ResponseNamespace="http://sdk.example/2007/01/WhiteLabelAuthentication", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void removeUserAttributes(string userName, [System.Xml.Serialization.XmlArrayItemAttribute("attributeName", IsNullable=false)] System.Collections.ObjectModel.Collection<string> attributeNames) {
            try
            {
                this.Invoke("removeUserAttributes", new object[] {
                        userName,
                        attributeNames});
            }
            catch (SoapException ex)
            {
                throw ExceptionResolver.Instance.DeriveException(ex);
            }
        }
        
        /// <remarks/>
        private void OnremoveUserAttributesOperationCompleted(object arg) {
            if ((this.removeUserAttributesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.removeUserAttributesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void removeUserAttributesAsync(string userName, [System.Xml.Serialization.XmlArrayItemAttribute("attributeName", IsNullable=false)] System.Collections.ObjectModel.Collection<string> attributeNames) {
            this.removeUserAttributesAsync(userName, attributeNames, null);
        }
        
        /// <remarks/>
        public void removeUserAttributesAsync(string userName, [System.Xml.Serialization.XmlArrayItemAttribute("attributeName", IsNullable=false)] System.Collections.ObjectModel.Collection<string> attributeNames, object userState) {
            if ((this.removeUserAttributesOperationCompleted == null)) {
                this.removeUserAttributesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnremoveUserAttributesOperationCompleted);
            }
            this.InvokeAsync("removeUserAttributes", new object[] {
                        userName,
                        attributeNames}, this.removeUserAttributesOperationCompleted, userState);
        }
        
        /// <remarks/>
        public event updateUserAttributeCompletedEventHandler updateUserAttributeCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sdk.example/2007/01/WhiteLabelAuthentication#updateUserAttribute", RequestNamespace="http://sdk.example/2007/01/WhiteLabelAuthentication", ResponseNamespace="http://sdk.example/2007/01/WhiteLabelAuthentication", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void updateUserAttribute(string userName, string attributeName, string attributeValue) {
            try
            {
                this.Invoke("updateUserAttribute", new object[] {
                        userName,
                        attributeName,
                        attributeValue});
            }
            catch (SoapException ex)
            {
                throw ExceptionResolver.Instance.DeriveException(ex);
            }
        }
        
        /// <remarks/>
        private void OnupdateUserAttributeOperationCompleted(object arg) {
            if ((this.updateUserAttributeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateUserAttributeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void updateUserAttributeAsync(string userName, string attributeName, string attributeValue) {
            this.updateUserAttributeAsync(userName, attributeName, attributeValue, null);
        }
        
        /// <remarks/>
        public void updateUserAttributeAsync(string userName, string attributeName, string attributeValue, object userState) {
            if ((this.updateUserAttributeOperationCompleted == null)) {
                this.updateUserAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateUserAttributeOperationCompleted);
            }
            this.InvokeAsync("updateUserAttribute", new object[] {
                        userName,
                        attributeName,
                        attributeValue}, this.updateUserAttributeOperationCompleted, userState);
        }
        
        /// <remarks/>
        public event getGroupsCompletedEventHandler getGroupsCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sdk.example/2007/01/WhiteLabelAuthentication#getGroups", RequestNamespace="http://sdk.example/2007/01/WhiteLabelAuthentication", ResponseNamespace="http://sdk.example/2007/01/WhiteLabelAuthentication", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("groupNames")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("groupName", IsNullable=false)]
        public System.Collections.ObjectModel.Collection<string> getGroups() {
            object[] results = null;
            try
            {
                results = this.Invoke("getGroups", new object[0]);
            }
            catch (SoapException ex)
            {
                throw ExceptionResolver.Instance.DeriveException(ex);
            }

            return ((System.Collections.ObjectModel.Collection<string>)(results[0]));
        }
        
        /// <remarks/>
        private void OngetGroupsOperationCompleted(object arg) {
            if ((this.getGroupsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getGroupsCompleted(this, new getGroupsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void getGroupsAsync() {
            this.getGroupsAsync(null);
        }
        
        /// <remarks/>
        public void getGroupsAsync(object userState) {
            if ((this.getGroupsOperationCompleted == null)) {
                this.getGroupsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetGroupsOperationCompleted);
            }
            this.InvokeAsync("getGroups", new object[0], this.getGroupsOperationCompleted, userState);
        }
        
        /// <remarks/>
        public event addGroupCompletedEventHandler addGroupCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sdk.example/2007/01/WhiteLabelAuthentication#addGroup", RequestNamespace="http://sdk.example/2007/01/WhiteLabelAuthentication", ResponseNamespace="http://sdk.example/2007/01/WhiteLabelAuthentication", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void addGroup(string groupName) {
            try
            {
                this.Invoke("addGroup", new object[] {
                        groupName});
            }
            catch (SoapException ex)
            {
                throw ExceptionResolver.Instance.DeriveException(ex);
            }
        }
        
        /// <remarks/>
        private void OnaddGroupOperationCompleted(object arg) {
            if ((this.addGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addGroupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void addGroupAsync(string groupName) {
            this.addGroupAsync(groupName, null);
        }
        
        /// <remarks/>
        public void addGroupAsync(string groupName, object userState) {
            if ((this.addGroupOperationCompleted == null)) {
                this.addGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddGroupOperationCompleted);
            }
            this.InvokeAsync("addGroup", new object[] {
                        groupName}, this.addGroupOperationCompleted, userState);
        }
        
        /// <remarks/>
        public event updateGroupCompletedEventHandler updateGroupCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sdk.example/2007/01/WhiteLabelAuthentication#updateGroup", RequestNamespace="http://sdk.example/2007/01/WhiteLabelAuthentication", ResponseNamespace="http://sdk.example/2007/01/WhiteLabelAuthentication", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void updateGroup(string oldGroupName, string newGroupName) {
            try
            {
                this.Invoke("updateGroup", new object[] {
                        oldGroupName,
                        newGroupName});
            }
            catch (SoapException ex)
            {
                throw ExceptionResolver.Instance.DeriveException(ex);
            }
        }
        
        /// <remarks/>
        private void OnupdateGroupOperationCompleted(object arg) {
            if ((this.updateGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateGroupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void updateGroupAsync(string oldGroupName, string newGroupName) {
            this.updateGroupAsync(oldGroupName, newGroupName, null);
        }
        
        /// <remarks/>
        public void updateGroupAsync(string oldGroupName, string newGroupName, object userState) {
            if ((this.updateGroupOperationCompleted == null)) {
                this.updateGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateGroupOperationCompleted);
            }
            this.InvokeAsync("updateGroup", new object[] {
                        oldGroupName,
                        newGroupName}, this.updateGroupOperationCompleted, userState);
        }
        
        /// <remarks/>
        public event removeGroupCompletedEventHandler removeGroupCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sdk.example/2007/01/WhiteLabelAuthentication#removeGroup", RequestNamespace="http://sdk.example/2007/01/WhiteLabelAuthentication", ResponseNamespace="http://sdk.example/2007/01/WhiteLabelAuthentication", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void removeGroup(string groupName) {
            try
            {
                this.Invoke("removeGroup", new object[] {
                        groupName});
            }
            catch (SoapException ex)
            {
                throw ExceptionResolver.Instance.DeriveException(ex);
            }
        }

        /// <remarks/>
        private void OnremoveGroupOperationCompleted(object arg) {
            if ((this.removeGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.removeGroupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void removeGroupAsync(string groupName) {
            this.removeGroupAsync(groupName, null);
        }
        
        /// <remarks/>
        public void removeGroupAsync(string groupName, object userState) {
            if ((this.removeGroupOperationCompleted == null)) {
                this.removeGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnremoveGroupOperationCompleted);
            }
            this.InvokeAsync("removeGroup", new object[] {
                        groupName}, this.removeGroupOperationCompleted, userState);
        }
        
        /// <remarks/>
        public event addUsersToGroupCompletedEventHandler addUsersToGroupCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sdk.example/2007/01/WhiteLabelAuthentication#addUsersToGroup", RequestNamespace="http://sdk.example/2007/01/WhiteLabelAuthentication", ResponseNamespace="http://sdk.example/2007/01/WhiteLabelAuthentication", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void addUsersToGroup(string groupName, [System.Xml.Serialization.XmlArrayItemAttribute("userName", IsNullable=false)] System.Collections.ObjectModel.Collection<string> userNames) {
            try
            {
                this.Invoke("addUsersToGroup", new object[] {
                        groupName,
                        userNames});
            }
            catch (SoapException ex)
            {
                throw ExceptionResolver.Instance.DeriveException(ex);
            }
        }
        
        /// <remarks/>
        private void OnaddUsersToGroupOperationCompleted(object arg) {
            if ((this.addUsersToGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addUsersToGroupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void addUsersToGroupAsync(string groupName, [System.Xml.Serialization.XmlArrayItemAttribute("userName", IsNullable=false)] System.Collections.ObjectModel.Collection<string> userNames) {
            this.addUsersToGroupAsync(groupName, userNames, null);
        }
        
        /// <remarks/>
        public void addUsersToGroupAsync(string groupName, [System.Xml.Serialization.XmlArrayItemAttribute("userName", IsNullable=false)] System.Collections.ObjectModel.Collection<string> userNames, object userState) {
            if ((this.addUsersToGroupOperationCompleted == null)) {
                this.addUsersToGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddUsersToGroupOperationCompleted);
            }
            this.InvokeAsync("addUsersToGroup", new object[] {
                        groupName,
                        userNames}, this.addUsersToGroupOperationCompleted, userState);
        }
        
        /// <remarks/>
        public event removeUsersFromGroupCompletedEventHandler removeUsersFromGroupCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sdk.example/2007/01/WhiteLabelAuthentication#removeUsersFromGroup", RequestNamespace="http://sdk.example/2007/01/WhiteLabelAuthentication", ResponseNamespace="http://sdk.example/2007/01/WhiteLabelAuthentication", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void removeUsersFromGroup(string groupName, [System.Xml.Serialization.XmlArrayItemAttribute("userName", IsNullable=false)] System.Collections.ObjectModel.Collection<string> userNames) {
            try
            {
                this.Invoke("removeUsersFromGroup", new object[] {
                        groupName,
                        userNames});
            }
            catch (SoapException ex)
            {
                throw ExceptionResolver.Instance.DeriveException(ex);
            }
        }
        
        /// <remarks/>
        private void OnremoveUsersFromGroupOperationCompleted(object arg) {
            if ((this.removeUsersFromGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.removeUsersFromGroupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void removeUsersFromGroupAsync(string groupName, [System.Xml.Serialization.XmlArrayItemAttribute("userName", IsNullable=false)] System.Collections.ObjectModel.Collection<string> userNames) {
            this.removeUsersFromGroupAsync(groupName, userNames, null);
        }
        
        /// <remarks/>
        public void removeUsersFromGroupAsync(string groupName, [System.Xml.Serialization.XmlArrayItemAttribute("userName", IsNullable=false)] System.Collections.ObjectModel.Collection<string> userNames, object userState) {
            if ((this.removeUsersFromGroupOperationCompleted == null)) {
                this.removeUsersFromGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnremoveUsersFromGroupOperationCompleted);
            }
            this.InvokeAsync("removeUsersFromGroup", new object[] {
                        groupName,
                        userNames}, this.removeUsersFromGroupOperationCompleted, userState);
        }
        
        /// <remarks/>
        public event getUsersInGroupCompletedEventHandler getUsersInGroupCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sdk.example/2007/01/WhiteLabelAuthentication#getUsersInGroup", RequestNamespace="http://sdk.example/2007/01/WhiteLabelAuthentication", ResponseNamespace="http://sdk.example/2007/01/WhiteLabelAuthentication", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("userNames")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("userName", IsNullable=false)]
        public System.Collections.ObjectModel.Collection<string> getUsersInGroup(string groupName) {
            object[] results = null;
            try
            {
                results = this.Invoke("getUsersInGroup", new object[] {
                        groupName});
            }
            catch (SoapException ex)
            {
                throw ExceptionResolver.Instance.DeriveException(ex);
            }

            return ((System.Collections.ObjectModel.Collection<string>)(results[0]));
        }
        
        /// <remarks/>
        private void OngetUsersInGroupOperationCompleted(object arg) {
            if ((this.getUsersInGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUsersInGroupCompleted(this, new getUsersInGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void getUsersInGroupAsync(string groupName) {
            this.getUsersInGroupAsync(groupName, null);
        }
        
        /// <remarks/>
        public void getUsersInGroupAsync(string groupName, object userState) {
            if ((this.getUsersInGroupOperationCompleted == null)) {
                this.getUsersInGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUsersInGroupOperationCompleted);
            }
            this.InvokeAsync("getUsersInGroup", new object[] {
                        groupName}, this.getUsersInGroupOperationCompleted, userState);
        }
        
        /// <remarks/>
        public event resetUserPasswordCompletedEventHandler resetUserPasswordCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sdk.example/2007/01/WhiteLabelAuthentication#resetUserPassword", RequestNamespace="http://sdk.example/2007/01/WhiteLabelAuthentication", ResponseNamespace="http://sdk.example/2007/01/WhiteLabelAuthentication", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void resetUserPassword(string userName) {
            try
            {
                this.Invoke("resetUserPassword", new object[] {
                        userName});
            }
            catch (SoapException ex)
            {
                throw ExceptionResolver.Instance.DeriveException(ex);
            }
        }
        
        /// <remarks/>
        private void OnresetUserPasswordOperationCompleted(object arg) {
            if ((this.resetUserPasswordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.resetUserPasswordCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void resetUserPasswordAsync(string userName) {
            this.resetUserPasswordAsync(userName, null);
        }
        
        /// <remarks/>
        public void resetUserPasswordAsync(string userName, object userState) {
            if ((this.resetUserPasswordOperationCompleted == null)) {
                this.resetUserPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnresetUserPasswordOperationCompleted);
            }
            this.InvokeAsync("resetUserPassword", new object[] {
                        userName}, this.resetUserPasswordOperationCompleted, userState);
        }

        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    
        /// <remarks/>
        public delegate void loginCompletedEventHandler(object sender, loginCompletedEventArgs e);
        
        /// <remarks/>
        public class loginCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            
            private object[] results;
            
            internal loginCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                    base(exception, cancelled, userState) {
                this.results = results;
            }

            public object Result {
                get {
                    this.RaiseExceptionIfNecessary();
                    return results[0];
                }
            }
        }
        
        /// <remarks/>
        public delegate void addUserCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
        
        /// <remarks/>
        public delegate void getUserCompletedEventHandler(object sender, getUserCompletedEventArgs e);

        public class getUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            
            private object[] results;
            
            internal getUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                    base(exception, cancelled, userState) {
                this.results = results;
            }

            public User Result {
                get {
                    this.RaiseExceptionIfNecessary();
                    return ((User)(results[0]));
                }
            }
        }
        
        /// <remarks/>
        public delegate void getAllUsersCompletedEventHandler(object sender, getAllUsersCompletedEventArgs e);
        
        /// <remarks/>
        public class getAllUsersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            
            private object[] results;
            
            internal getAllUsersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                    base(exception, cancelled, userState) {
                this.results = results;
            }
            
            /// <remarks/>
            public System.Collections.ObjectModel.Collection<string> Result {
                get {
                    this.RaiseExceptionIfNecessary();
                    return ((System.Collections.ObjectModel.Collection<string>)(results[0]));
                }
            }
        }
        
        /// <remarks/>
        public delegate void changeUserPasswordCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
        
        /// <remarks/>
        public delegate void removeUserCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
        
        /// <remarks/>
        public delegate void addUserAttributesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
        
        /// <remarks/>
        public delegate void removeUserAttributesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
        
        /// <remarks/>
        public delegate void updateUserAttributeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
        
        /// <remarks/>
        public delegate void getGroupsCompletedEventHandler(object sender, getGroupsCompletedEventArgs e);
        
        /// <remarks/>
        public class getGroupsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            
            private object[] results;
            
            internal getGroupsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                    base(exception, cancelled, userState) {
                this.results = results;
            }
            
            public System.Collections.ObjectModel.Collection<string> Result {
                get {
                    this.RaiseExceptionIfNecessary();
                    return ((System.Collections.ObjectModel.Collection<string>)(results[0]));
                }
            }
        }
        
        /// <remarks/>
        public delegate void addGroupCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
        
        /// <remarks/>
        public delegate void updateGroupCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
        
        /// <remarks/>
        public delegate void removeGroupCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
        
        /// <remarks/>
        public delegate void addUsersToGroupCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
        
        /// <remarks/>
        public delegate void removeUsersFromGroupCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
        
        /// <remarks/>
        public delegate void getUsersInGroupCompletedEventHandler(object sender, getUsersInGroupCompletedEventArgs e);
        
        /// <remarks/>
        public class getUsersInGroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            
            private object[] results;
            
            internal getUsersInGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                    base(exception, cancelled, userState) {
                this.results = results;
            }
            
            public System.Collections.ObjectModel.Collection<string> Result {
                get {
                    this.RaiseExceptionIfNecessary();
                    return ((System.Collections.ObjectModel.Collection<string>)(results[0]));
                }
            }
        }
        
        /// <remarks/>
        public delegate void resetUserPasswordCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    }
}
