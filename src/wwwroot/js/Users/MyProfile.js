// My Profile: a user's details, documents, picture and POS certificate. An admin opens another
// user's profile as /User/MyProfile?userid=N.
app.controller('Profile', function ($scope, $http) {
    var names = ['userid', 'RoleName', 'UserName', 'MobileNum', 'Email', 'PinCode', 'Adhaar', 'DOB', 'ComAddress',
        'BenificiaryName', 'AccountNum', 'IFSC', 'PanNum', 'GSTIN', 'ProfileImage', 'PosPrifix', 'PoSAssociateCode',
        'ReferPrifix', 'ReferCode', 'RegionList', 'Certificate', 'CertificateDate', 'CancelCheque', 'CancelChequeDate',
        'PaN', 'PanDate', 'AdhaarFront', 'AdharFrontDate', 'AdhaarBack', 'AdharBackDate', 'TearnAndCondition',
        'TermConditionDate', 'IsPos', 'Ismyprofile', 'IsNoEdit', 'CheckUpdation', 'IsShowUnblock', 'AlternetCode'];
    // The file inputs' ids differ from the document keys that UploadDoc takes.
    var documentInputs = { Certificate: 'EducationCertificate', Cheque: 'CancelledCheque', PANCard: 'PANCardDocument',
        AadharCardFront: 'AadharCardFront', AadharCardBack: 'AadharCardBack', TandC: 'TandC' };
    var shownUser = new URLSearchParams(location.search).get('userid');

    function load() {
        $http.get('/User/GetProfile', { params: { userid: shownUser } }).then(function (response) {
            app.copyReply($scope, response.data, names);
        });
    }

    function values(fields) {
        var picked = {};
        fields.forEach(function (field) { picked[field] = $scope[field]; });
        return picked;
    }

    function chosenFile(inputId) {
        return document.getElementById(inputId).files[0];
    }

    // Posts the shown user, the given values and a file as a form; the reply is a message.
    function save(action, fields, file) {
        var form = new FormData();
        form.append('userid', $scope.userid);
        angular.forEach(fields, function (value, field) { form.append(field, value == null ? '' : value); });
        if (file) form.append('file', file);
        return $http.post('/User/' + action, form, { headers: { 'Content-Type': undefined }, transformRequest: angular.identity })
            .then(function (response) { alert(response.data); });
    }

    load();

    $scope.UpdateInfo = function () { save('UpdateInfo', values(['UserName', 'MobileNum', 'Email', 'Adhaar'])); };
    $scope.personaldetails = function () { save('PersonalDetails', values(['DOB', 'ComAddress', 'PinCode'])); };
    $scope.payoutdata = function () { save('PayoutData', values(['BenificiaryName', 'AccountNum', 'IFSC', 'PanNum'])); };
    $scope.gstCertificate = function () { save('GstCertificate', values(['GSTIN']), chosenFile('GSTFile')); };
    $scope.UploadDoc = function (key) { save('UploadDoc', { Key: key }, chosenFile(documentInputs[key])).then(load); };
    $scope.addfile = function () { document.getElementById('fileupload').click(); };
    $scope.fileNameChanged = function (input) { save('UploadProfileImage', {}, input.files[0]).then(load); };
    $scope.UpdateAlternetCode = function () { save('UpdateAlternetCode', values(['AlternetCode'])); };
    $scope.Unlock = function () { save('Unlock', {}).then(load); };
    $scope.DownloadCertificate = function () { window.open('/User/Certificate'); };
});
