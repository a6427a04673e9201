// Manage Certificate: the admin designs the certificate that every POS receives.
app.controller('manageCertificate', function ($scope, $http) {
    var texts = ['Certificatedescriptop1', 'Certificatedescriptop2', 'Certificatedescriptop3', 'Certificatedescriptop5',
        'Companyname', 'YourTruly', 'AuthorisedSignatory'];
    var step = 10;
    // The images and heights live on the img elements, which bind no scope value.
    var images = { HeaderImage: null, HeaderHeight: 250, FooterImage: null, FooterHeight: 200 };

    function showImages() {
        var header = document.getElementById('headerImage'), footer = document.getElementById('FooterCss');
        header.style.height = images.HeaderHeight + 'px';
        footer.style.height = images.FooterHeight + 'px';
        if (images.HeaderImage) header.src = images.HeaderImage;
        if (images.FooterImage) footer.src = images.FooterImage;
    }

    function resize(name, by) {
        images[name] = Math.max(0, images[name] + by);
        showImages();
    }

    $http.get('/Master/GetCertificate').then(function (response) {
        var saved = response.data;
        if (!saved) return;
        images = { HeaderImage: saved.headerImage, HeaderHeight: saved.headerHeight, FooterImage: saved.footerImage, FooterHeight: saved.footerHeight };
        app.copyReply($scope, saved, texts);
        showImages();
    });

    $scope.imageUpload = function (event) {
        var input = event.target;
        var reader = new FileReader();
        reader.onload = function () {
            images[input.id === 'HeaderUploader' ? 'HeaderImage' : 'FooterImage'] = reader.result;
            showImages();
        };
        if (input.files.length) reader.readAsDataURL(input.files[0]);
    };

    $scope.DecreaseImage = function () { resize('HeaderHeight', -step); };
    $scope.IncreaseHeader = function () { resize('HeaderHeight', step); };
    $scope.DecreaseFooter = function () { resize('FooterHeight', -step); };
    $scope.IncreaseFooter = function () { resize('FooterHeight', step); };

    $scope.SaveData = function () {
        var template = angular.extend({}, images);
        texts.forEach(function (name) { template[name] = $scope[name]; });
        $http.post('/Master/SaveCertificate', template).then(function (response) {
            alert(response.data);
        });
    };
});
