<%@ Control Inherits="Account_UserControls_ProjectManagementInfo" %>
