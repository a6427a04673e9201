// Bulk Campaigns: the admin e-mails a message to the chosen users of a role.
app.controller('campaign', function ($scope, $http) {
    $scope.UserList = [];

    $http.get('/Setup/GetRoles').then(function (response) {
        $scope.RoleList = response.data;
    });

    $scope.changeRole = function (role) {
        $scope.allcheckUser = false;
        if (!role) {
            $scope.UserList = [];
            return;
        }
        $http.get('/Setup/GetUsersByRole', { params: { roleId: role.roleId } }).then(function (response) {
            $scope.UserList = response.data;
        });
    };

    // The row checkboxes bind no model: each one's value is its user's e-mail address.
    $scope.SendNotification = function () {
        var emails = Array.prototype.map.call(document.querySelectorAll('#tblusers tbody input:checked'), function (box) {
            return box.value;
        });
        $http.post('/Setup/SendNotification', { Subject: $scope.Subject, Message: $scope.Message, Emails: emails }).then(function (response) {
            alert(response.data);
        });
    };
});
