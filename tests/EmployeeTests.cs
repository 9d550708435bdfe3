/*
 * Drives the Employee endpoints through an in-process test host and checks service lifetimes,
 * paging order, version-based increments, validation messages and AttendanceRequest's JSON
 * handling. Every test in the class shares one factory, so the singleton device handle keeps
 * writes across tests, and each test uses its own Sn ("U", "I") so that it sees only its own
 * employees.
 */
using VelraTro.Model;
using VelraTro.Security.Hardware.WebApi;
using VelraTro.Security.Hardware.WebApi.Model;
using VelraTro.Security.Model;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;
using Xunit;

namespace Backend.Tests
{
    public class EmployeeTests(WebApplicationFactory<Program> factory) : IClassFixture<WebApplicationFactory<Program>>
    {
        private Task<HttpResponseMessage> Send(string action, object body)
        {
            return factory.CreateClient().PostAsJsonAsync("api/Employee/" + action, body);
        }

        private async Task<T> Post<T>(string action, object body)
        {
            // EnsureSuccessStatusCode throws on any non-2xx answer, so a rejected request fails
            // the test here instead of reading a default value.
            return await (await Send(action, body)).EnsureSuccessStatusCode().Content.ReadFromJsonAsync<T>();
        }

        [Fact]
        public void ServicesAreScoped()
        {
            // Two scopes let the loop prove each service is reused inside one scope but rebuilt in
            // another, which is the scoped lifetime.
            using var one = factory.Services.CreateScope();
            using var two = factory.Services.CreateScope();
            foreach (var type in new[] { typeof(EmployeeService), typeof(AttendanceService) })
            {
                var service = one.ServiceProvider.GetService(type);
                Assert.Same(service, one.ServiceProvider.GetService(type));
                Assert.NotSame(service, two.ServiceProvider.GetService(type));
            }
        }

        [Fact]
        public async Task UpdateSendsPrivilegeAndGetAllPagesInPinOrder()
        {
            // Pins are written as 2, 3, 1, but page 1 of size 2 must hold pins 1 and 2 in Pin
            // order: pin 1 sent no permission, so Privilege 0, and pin 2 sent 14, so Privilege 14;
            // Total still counts all 3.
            Assert.True(await Post<bool>("Update", new { sn = "U", pin = 2, permission = 14 }));
            await Post<bool>("Update", new { sn = "U", pin = 3 });
            await Post<bool>("Update", new { sn = "U", pin = 1 });
            var page = await Post<PagedList<GetEmployeeResponse>>("GetAll", new { sn = "U", pageIndex = 1, pageSize = 2 });
            Assert.Equal(3, page.Total);
            Assert.Equal(new[] { 0, 14 }, page.Items.Select(e => e.Privilege));
        }

        [Fact]
        public async Task GetIncrementAndUpdateBioDataAnswerWritesAfterVersion()
        {
            await Post<bool>("Update", new { sn = "I", pin = 1 });
            await Post<bool>("Update", new { sn = "I", pin = 2 });
            // Version 0 asks for every write, so both employees come back, and first.Version is
            // the point to ask from next time.
            var first = await Post<GetEmployeeIncrementResponse>("GetIncrement", new { sn = "I", version = 0 });
            Assert.Equal(2, first.Items.Count);
            Assert.True(await Post<bool>("UpdateBioData", new { sn = "I", pin = 2, data = "t" }));
            // Pin 9 was never written on device "I", so the bio write is refused with false.
            Assert.False(await Post<bool>("UpdateBioData", new { sn = "I", pin = 9, data = "t" }));
            var next = await Post<GetEmployeeIncrementResponse>("GetIncrement", new { sn = "I", version = first.Version });
            // Only pin 2 was rewritten after first.Version, so it is the single item returned.
            Assert.Equal(2, Assert.Single(next.Items).Pin);
        }

        [Fact]
        public async Task UpdateIdCardAnswersTrue()
        {
            Assert.True(await Post<bool>("UpdateIdCard", new { }));
        }

        [Fact]
        public async Task UpdateRefusesBrokenAnnotations()
        {
            // The body has no sn and a pin of 0, and Pin's annotation treats 0 as missing, so both
            // fields fail with their annotation messages.
            var response = await Send("Update", new { pin = 0 });
            var errors = (await response.Content.ReadFromJsonAsync<ValidationProblemDetails>()).Errors;
            Assert.Equal(400, (int)response.StatusCode);
            Assert.Equal("设备序列号不能为空", Assert.Single(errors["Sn"]));
            Assert.Equal("人员工号不能为空", Assert.Single(errors["Pin"]));
        }

        [Fact]
        public void AttendanceRequestKeepsExtraFieldsAndNeedsSn()
        {
            // An unknown field, Extra, must survive a deserialize and serialize round trip, while
            // the missing Sn makes full validation fail.
            var request = JsonConvert.DeserializeObject<AttendanceRequest>("{\"Pin\":1,\"Extra\":5}");
            Assert.Contains("\"Extra\":5", JsonConvert.SerializeObject(request));
            Assert.False(Validator.TryValidateObject(request, new ValidationContext(request), null, true));
        }
    }
}
