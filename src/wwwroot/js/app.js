// The one AngularJS module of the site; each page's script registers its controller on it.
var app = angular.module('CRMSolution', []);
