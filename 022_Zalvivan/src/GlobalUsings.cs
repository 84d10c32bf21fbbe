// Namespaces the generated V1 model files use without their own using directives.
global using System.CodeDom.Compiler;
global using System.Runtime.Serialization;
global using Zalvivan.Net;
