namespace PrimaryInterOp.MouseConfig.Tests
{
    using System.Reflection;
    using System.Runtime.InteropServices;
    using Xunit;

    public class MouseConfigClassTests
    {
        /// <summary>
        /// The control binds each call by DispId, so a method of the class whose DispId differs
        /// from its _DMouseConfig entry calls another method of the control, or none.
        /// </summary>
        [Fact]
        public void EveryMethodCarriesTheDispIdOfItsDispatchInterfaceMember()
        {
            MethodInfo[] methods = typeof(_DMouseConfig).GetMethods();
            Assert.Equal(7, methods.Length);
            foreach (MethodInfo method in methods)
            {
                MethodInfo implementation = typeof(MouseConfigClass).GetMethod(method.Name);
                Assert.Equal(method.GetCustomAttribute<DispIdAttribute>().Value, implementation.GetCustomAttribute<DispIdAttribute>().Value);
            }
        }
    }
}
