// Home: a POS pending activation sees its reporting manager and missing documents; every user sees
// its enquiries and opens each one's after-quote popup.
app.controller('home', function ($scope, $http) {
    var paymentUrl;

    $http.get('/Home/GetRmDetails').then(function (response) {
        $scope.RmModel = response.data;
    });
    $http.get('/Home/GetEnquiries').then(function (response) {
        $scope.EnquiryList = response.data;
    });

    // Opens the motor or the health popup, by the enquiry's product.
    $scope.ShowEnquiryInfo = function (item) {
        $http.get('/Home/GetEnquiryInfo', { params: { enquiryno: item.enquiryno } }).then(function (response) {
            $scope.AfterQuoteEnquiryInfo = response.data.afterQuoteEnquiryInfo;
            $scope.complogo = response.data.complogo;
            $scope.IsNotPayment = response.data.isNotPayment;
            paymentUrl = response.data.paymentUrl;
            $scope.Popup = item.product;
        });
    };

    $scope.CloseEnquiryInfo = function () {
        $scope.Popup = null;
    };

    $scope.GotoPayment = function () {
        if ($scope.IsNotPayment) {
            window.location.href = paymentUrl;
        } else {
            alert('The premium of enquiry ' + $scope.AfterQuoteEnquiryInfo.enquiryno + ' is paid.');
        }
    };
});
