// The one AngularJS module of the site; each page's script registers its controller on it.
var app = angular.module('CRMSolution', []);

// Copies the named values of a server reply onto the scope. The reply names them in camelCase:
// its first capitals lower-cased, all of them where the name is capitals alone (DOB becomes dob).
app.copyReply = function (scope, reply, names) {
    names.forEach(function (name) {
        scope[name] = reply[name.replace(/^[A-Z]+(?![a-z])|^[A-Z]/, function (capitals) { return capitals.toLowerCase(); })];
    });
};
